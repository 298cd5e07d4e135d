/*
 * Switches to nextScreen once more than timer seconds of fixed updates have passed since the
 * component was enabled.
 */
using UnityEngine;

public class UITimerSwitchScreen : MonoBehaviour
{
    public Screen nextScreen = Screen.NONE;
    public float timer;
    public float time_pass;

    private void OnEnable()
    {
        time_pass = 0;
    }

    private void FixedUpdate()
    {
        if (time_pass > timer)
        {
            SingletonManager.Singleton.screenManager.ChangeScreen(nextScreen);
        }
        time_pass += Time.fixedDeltaTime;
    }
}
