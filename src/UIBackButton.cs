using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Button))]
public class UIBackButton : MonoBehaviour
{
    /*
        Use: Attach tho this script in any GameObject with a UGUI component you want to add a listener, then edit the code inside the AddListener function.
    */
    // Start is called before the first frame update
    void Start()
    {
        var btn = GetComponent<Button>();

        // Returns to whichever screen ScreenManager recorded last. A SingletonManager must exist
        // at click time.
        btn.onClick.AddListener(() =>
        {
            SingletonManager.Singleton.screenManager.LoadLastScreen();
        });
    }
}
