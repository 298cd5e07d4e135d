/*
 * Screen identifiers passed to ScreenManager.ChangeScreen; NONE is UITimerSwitchScreen's default.
 */
using System;

[Serializable]
public enum Screen
{
    MAIN_MENU,
    CREDITS,
    PREPLAY_SCREEN,
    GAME,
    INTRO,
    END,
    NONE,
}
