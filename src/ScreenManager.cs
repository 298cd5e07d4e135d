using UnityEngine;

public class ScreenManager : MonoBehaviour
{
    /*
        Use: Put one GameObject a screen in screens, in the order of the Screen enum, with only the
        current screen's object active.
    */
    public GameObject[] screens;
    public Screen currentScreen = Screen.MAIN_MENU;
    public Screen lastScreen = Screen.MAIN_MENU;

    /// <summary>
    /// Shows that screen's object alone and remembers the one shown before. NONE, or the screen
    /// already shown, changes nothing.
    /// </summary>
    public void ChangeScreen(Screen screen)
    {
        if (screen == Screen.NONE || screen == currentScreen)
            return;

        lastScreen = currentScreen;
        currentScreen = screen;
        foreach (var screenObject in screens)
        {
            screenObject.SetActive(false);
        }
        screens[(int)screen].SetActive(true);
    }

    public void LoadLastScreen()
    {
        ChangeScreen(lastScreen);
    }
}
