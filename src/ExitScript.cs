using UnityEngine;

public class ExitScript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Requires a Button component on the same GameObject, otherwise GetComponent returns null.
        GetComponent<UnityEngine.UI.Button>().onClick.AddListener(() => 
        {
            Application.Quit();
        });
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
