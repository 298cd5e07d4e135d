using UnityEngine;

public class SingletonManager : MonoBehaviour
{
    /*
        Use: Just attach this class to any GameObject and put all GameObject in SingletonManager object;
    */

    [HideInInspector]
    public static SingletonManager Singleton;
    public ScreenManager screenManager;
    public OptionsManager optionsManager;
    public GameOrchestrationScript gameOrchestration;

    void Awake()
    {
        // The first instance is kept across scene loads. Any later instance destroys its own
        // GameObject.
        if (Singleton == null)
        {
            Singleton = this;
        }
        else
        {
            Destroy(gameObject);
        }
        DontDestroyOnLoad(this);
    }

    public void JustForTestingEvents()
    {
        Debug.Log("Triggered");
    }
}
