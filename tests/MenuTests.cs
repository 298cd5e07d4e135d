/*
 * Drives the game through Program.Main or Start and typed commands to check the menus: volumes
 * loaded at start, moving between main menu, credits and intro, leaving through Exit, and screen
 * changes that must change nothing.
 */
using System;
using System.Diagnostics;
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void StartShowsTheMainMenuWithTheSavedVolumes()
    {
        PlayerPrefs.SetInt("MasteVolume", 80);
        PlayerPrefs.SetInt("MusicVolume", 40);
        PlayerPrefs.SetInt("SoundsVolume", 20);
        PlayerPrefs.FilePath = PlayerPrefs.FilePath;
        // With no input lines, Main has no commands to run before the assertions.
        Console.SetIn(new StringReader(""));

        Program.Main();

        Assert.Contains("== MAIN_MENU\n  Play\n  Credits\n  Exit\n", output.ToString().Replace("\r", ""));
        Assert.Equal("MAIN_MENU", Shown());
        Assert.Equal(new[] { 80, 40, 20 }, new[] { Managers.optionsManager.master_volume, Managers.optionsManager.music_volume, Managers.optionsManager.sounds_volume });
        // Menu music volume is master times music: 80 and 40 give 0.8 × 0.4 = 0.32.
        Assert.Equal(0.32f, Managers.transform.Find("MenuMusic").GetComponent<AudioSource>().volume, 3);
    }

    [Fact]
    public void CreditsThenBackReturnsToTheMainMenu()
    {
        Start();
        Do("click Credits");
        Assert.Equal("CREDITS", Shown());
        Do("click Back");
        Assert.Equal("MAIN_MENU", Shown());
    }

    [Fact]
    public void ExitEndsTheProgram()
    {
        // The 10 s limit below means the later wait 30 must not run once Exit is clicked.
        Console.SetIn(new StringReader("click Exit\nwait 30\n"));
        var clock = Stopwatch.StartNew();

        Program.Main();

        Assert.True(Engine.HasQuit);
        Assert.True(clock.Elapsed.TotalSeconds < 10);
    }

    [Fact]
    public void StartOpensTheIntroWhichSwitchesToTheGameAfterItsTimer()
    {
        Start();
        Do("click Play");
        Do("click Start");
        Assert.Equal("INTRO", Shown());
        // The intro's timer ends between 2.5 s and 3.5 s of engine time.
        Engine.Run(2.5);
        Assert.Equal("INTRO", Shown());
        Engine.Run(1);
        Assert.Equal("GAME", Shown());
    }

    [Fact]
    public void NoneOrTheShownScreenChangesNothingAndBackStillReturns()
    {
        Start();
        Do("click Credits");
        // Neither call may count as a move, or LoadLastScreen would not lead back to MAIN_MENU.
        Managers.screenManager.ChangeScreen(Screen.NONE);
        Managers.screenManager.ChangeScreen(Screen.CREDITS);
        Assert.Equal("CREDITS", Shown());
        Managers.screenManager.LoadLastScreen();
        Assert.Equal("MAIN_MENU", Shown());
    }

    [Fact]
    public void AnUnknownNameIsSaidAndTheGameGoesOn()
    {
        Start();
        Do("click Nothing");
        Assert.Contains("No active Button named Nothing", output.ToString());
        Do("click Credits");
        Assert.Equal("CREDITS", Shown());
    }
}
