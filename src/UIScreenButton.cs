using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Button))]
public class UIScreenButton : MonoBehaviour
{
    /// <summary>
    /// Set in the inspector and read at click time.
    /// </summary>
    public Screen next_screen;

    // Start is called before the first frame update
    void Start()
    {
        var btn = GetComponent<Button>();

        btn.onClick.AddListener(() =>
        {
            SingletonManager.Singleton.screenManager.ChangeScreen(next_screen);
        });
    }
}
