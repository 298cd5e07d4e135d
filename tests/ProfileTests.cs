/*
 * Checks the pre-play screen: the profile buttons and the sound-effect slider each set a field of
 * optionsManager, and only the chosen buttons take the selected colour. Save writes the three
 * volumes to PlayerPrefs, applies them to the audio sources and returns to the main menu, and a
 * restart reads them back.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ProfileTests : GameTest
{
    /// <summary>
    /// Reads the Image colour of a named button directly under the pre-play screen.
    /// </summary>
    private static Color Colour(string button) => Child(Screen.PREPLAY_SCREEN, button).GetComponent<Image>().color;

    [Fact]
    public void EachChoiceIsStoredAndHighlightsOnlyItsOwnButton()
    {
        Start();
        Do("click Play");
        var profile = ScreenObject(Screen.PREPLAY_SCREEN).GetComponent<PrePlayerController>();

        Do("click Female");
        Do("click AttractedToNoPreference");
        Do("click VoiceScreaming");
        // Slider value 2 selects SoundEffect.C.
        Do("slide SoundEffect 2");

        Assert.Equal(Gender.FEMALE, Managers.optionsManager.playerGender);
        Assert.Equal(Atraction.NO_PREFERENCE, Managers.optionsManager.playerAtraction);
        Assert.Equal(VoiceType.SCREAMING, Managers.optionsManager.playerVoiceType);
        Assert.Equal(SoundEffect.C, Managers.optionsManager.playerSoundEffect);
        // Every profile button is compared with the controller's selected colour, so a choice must
        // also clear the highlight of the others in its group.
        var highlighted = new[] { "Male", "Female", "Other", "AttractedToMale", "AttractedToFemale", "AttractedToBoth", "AttractedToNoPreference", "VoiceNormal", "VoiceScreaming", "VoiceRobot" }
            .Where(button => Colour(button).Equals(profile.selected));
        Assert.Equal(new[] { "Female", "AttractedToNoPreference", "VoiceScreaming" }, highlighted);

        Managers.screenManager.ChangeScreen(Screen.GAME);
        Engine.Run(Time.fixedDeltaTime);
        // Effect C makes the chat panel play CSent, where the default plays ASent.
        Assert.Equal(new[] { "CSent" }, Played("ChatPanel"));
    }

    [Fact]
    public void SaveStoresAndAppliesTheVolumesAndARestartLoadsThem()
    {
        // Stored before Restart, so the start reads 70 from the file for the master slider.
        PlayerPrefs.SetInt("MasteVolume", 70);
        Restart();
        Do("click Play");
        Assert.Equal(70, Commands.Find<Slider>("MasterVolume").value);

        Do("slide MasterVolume 100");
        Do("slide MusicVolume 30");
        Do("slide SoundsVolume 60");
        Do("click Save");

        Assert.Equal(new[] { 100, 30, 60 }, new[] { "MasteVolume", "MusicVolume", "SoundsVolume" }.Select(PlayerPrefs.GetInt));
        // Master at 100 and music at 30 give 1.0 × 0.3 = 0.3; click sounds at 60 give 0.6.
        Assert.Equal(0.3f, Managers.transform.Find("MenuMusic").GetComponent<AudioSource>().volume, 3);
        Assert.Equal(0.6f, Managers.transform.Find("ClickSound").GetComponent<AudioSource>().volume, 3);
        Assert.Equal("MAIN_MENU", Shown());

        Restart();
        Assert.Equal(new[] { 100, 30, 60 }, new[] { Managers.optionsManager.master_volume, Managers.optionsManager.music_volume, Managers.optionsManager.sounds_volume });
        Managers.screenManager.ChangeScreen(Screen.GAME);
        Engine.Run(Time.fixedDeltaTime);
        // After the restart, the chat panel takes the sounds volume and the ending takes the music
        // volume.
        Assert.Equal(0.6f, Child(Screen.GAME, "ChatPanel").GetComponent<AudioSource>().volume, 3);
        Managers.gameOrchestration.GoToEndScreen();
        Assert.Equal(0.3f, Child(Screen.END, "Ending").GetComponent<AudioSource>().volume, 3);
    }
}
