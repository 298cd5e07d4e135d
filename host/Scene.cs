/*
 * Assembles the whole game in code as a tree of GameObjects: each screen is a root, its buttons,
 * sliders, images and audio sources are children, and the script fields that the inspector would
 * fill get these objects or named placeholder clips and sprites. Roots start inactive because
 * GameObject.AddComponent wakes a component at once on an active object, which would run Awake
 * before its fields are set. Only Managers and MAIN_MENU are switched on at the end; the other
 * screens wait for ScreenManager.ChangeScreen.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the game's scene as the engine's scene would hold it: the objects, their components and
/// the fields that the inspector would set, with blank placeholders for art and sound. Everything
/// is wired while inactive; then Managers and MAIN_MENU wake, as a loaded scene does.
/// </summary>
public static class Scene
{
    public static void Build()
    {
        // Never activated, so the template scripts under it never wake; Instantiate makes each
        // clone its own root and gives it the template's activeSelf, which is true, so clones do
        // wake.
        var prefabs = Root("Prefabs");
        var sentMessage = MessagePrefab(prefabs, "SentMessage");
        var receivedMessage = MessagePrefab(prefabs, "ReceivedMessage");
        var optionButton = Child(prefabs, "OptionButton");
        optionButton.AddComponent<Button>();
        // OptionSelectorScript takes this component as its prefab, so its Instantiate call returns
        // the clone's OptionButtonScript.
        var optionButtonScript = optionButton.AddComponent<OptionButtonScript>();
        Child(optionButton, "Text").AddComponent<Text>();

        var managers = Root("Managers");
        var singleton = managers.AddComponent<SingletonManager>();
        var screenManager = managers.AddComponent<ScreenManager>();
        singleton.screenManager = screenManager;
        singleton.optionsManager = managers.AddComponent<OptionsManager>();
        singleton.gameOrchestration = managers.AddComponent<GameOrchestrationScript>();
        // EndingScript lives on Managers, which is active from the start, while the Image and
        // AudioSource it gets below sit on END, which stays hidden until shown.
        var ending = managers.AddComponent<EndingScript>();
        // Source cleared playOnAwake, and setting it again here makes the menu theme start when
        // Managers is activated, while ClickSound stays silent until asked.
        Sound(managers, "MenuMusic", "MenuTheme", AudioType.MUSIC).playOnAwake = true;
        Sound(managers, "ClickSound", "Click", AudioType.SOUND);

        var mainMenu = Root("MAIN_MENU");
        ScreenButton(mainMenu, "Play", Screen.PREPLAY_SCREEN);
        ScreenButton(mainMenu, "Credits", Screen.CREDITS);
        ExitButton(mainMenu);

        var credits = Root("CREDITS");
        AddButton(credits, "Back").gameObject.AddComponent<UIBackButton>();

        var preplay = Root("PREPLAY_SCREEN");
        var profile = preplay.AddComponent<PrePlayerController>();
        profile.no_selectted = new Color(1f, 1f, 1f, 1f);
        profile.selected = new Color(0.5f, 0.8f, 1f, 1f);
        profile.genderMale = ImageButton(preplay, "Male");
        profile.genderFemale = ImageButton(preplay, "Female");
        profile.genderOther = ImageButton(preplay, "Other");
        profile.atractedToMale = ImageButton(preplay, "AttractedToMale");
        profile.atractedToFemale = ImageButton(preplay, "AttractedToFemale");
        profile.atractedToBoth = ImageButton(preplay, "AttractedToBoth");
        profile.atractedToNoPreference = ImageButton(preplay, "AttractedToNoPreference");
        profile.voiceNormal = ImageButton(preplay, "VoiceNormal");
        profile.voiceScreaming = ImageButton(preplay, "VoiceScreaming");
        profile.voiceRobot = ImageButton(preplay, "VoiceRobot");
        profile.sliderSoundEffect = AddSlider(preplay, "SoundEffect", 0f, 3f);
        var volumes = preplay.AddComponent<OptionsController>();
        volumes.masterVolumeSlider = AddSlider(preplay, "MasterVolume", 0f, 100f);
        volumes.musicVolumeSlider = AddSlider(preplay, "MusicVolume", 0f, 100f);
        volumes.soundsVolumeSlider = AddSlider(preplay, "SoundsVolume", 0f, 100f);
        volumes.saveBtn = AddButton(preplay, "Save");
        ScreenButton(preplay, "Start", Screen.INTRO);

        // INTRO holds no children, so the typed click command finds nothing on it.
        var intro = Root("INTRO");
        var timer = intro.AddComponent<UITimerSwitchScreen>();
        timer.nextScreen = Screen.GAME;
        timer.timer = 3f;

        var game = Root("GAME");
        var chatPanel = Child(game, "ChatPanel");
        var chat = chatPanel.AddComponent<ChatPanelScript>();
        chat.AudioSource = Source(chatPanel, null);
        chat.AReceived = Clip("AReceived");
        chat.ASent = Clip("ASent");
        chat.BReceived = Clip("BReceived");
        chat.BSent = Clip("BSent");
        chat.CReceived = Clip("CReceived");
        chat.CSent = Clip("CSent");
        chat.DReceived = Clip("DReceived");
        chat.DSent = Clip("DSent");
        chat.SentMessagePrefab = sentMessage;
        chat.ReceivedMessagePrefab = receivedMessage;
        // No reference to this chain is kept here; it exists only as names under ChatPanel.
        Child(Child(Child(chatPanel, "Scroll View"), "Viewport"), "Content");
        var options = Child(game, "Options").AddComponent<OptionSelectorScript>();
        options.OptionButtonPrefab = optionButtonScript;
        singleton.gameOrchestration.optionSelectorScript = options;
        var health = AddSlider(game, "Health", -5f, 5f);
        health.gameObject.AddComponent<HelthScript>().slider = health;
        var music = Child(game, "Music").AddComponent<MusicGameManager>();
        music.inGameAS = Source(music.gameObject, "InGameTheme");
        music.negativeAS = Source(music.gameObject, "NegativeTheme");
        music.neutralAS = Source(music.gameObject, "NeutralTheme");

        var end = Root("END");
        var endingObject = Child(end, "Ending");
        ending.Image = endingObject.AddComponent<Image>();
        ending.AudioSource = endingObject.AddComponent<AudioSource>();
        ending.Positive = Clip("PositiveEnding");
        ending.Neutral = Clip("NeutralEnding");
        ending.Negative = Clip("NegativeEnding");
        ending.PositiveSprite = new Sprite { name = "PositiveSprite" };
        ending.NeutralSprite = new Sprite { name = "NeutralSprite" };
        ending.NegativeSprite = new Sprite { name = "NegativeSprite" };
        ScreenButton(end, "Menu", Screen.MAIN_MENU);
        // MAIN_MENU and END each hold a button named Exit; click tells them apart only because it
        // searches the shown screen.
        ExitButton(end);

        // ScreenManager and Commands index this array with (int)Screen, so its order must match
        // the Screen enum; GAME sits before INTRO here.
        screenManager.screens = new[] { mainMenu, credits, preplay, game, intro, end };
        // Managers go first, so their Awake and OnEnable run before those of MAIN_MENU's scripts.
        managers.SetActive(true);
        mainMenu.SetActive(true);
    }

    private static GameObject Root(string name)
    {
        var gameObject = new GameObject(name);
        gameObject.SetActive(false);
        return gameObject;
    }

    private static GameObject Child(GameObject parent, string name)
    {
        // A child keeps activeSelf true but counts as inactive while its root is, so it wakes
        // together with the root.
        var gameObject = new GameObject(name);
        gameObject.transform.SetParent(parent.transform);
        return gameObject;
    }

    private static TextMessageScript MessagePrefab(GameObject parent, string name)
    {
        var message = Child(parent, name);
        Child(message, "TextPanel").AddComponent<Text>();
        return message.AddComponent<TextMessageScript>();
    }

    private static Button AddButton(GameObject parent, string name) => Child(parent, name).AddComponent<Button>();

    private static Button ImageButton(GameObject parent, string name)
    {
        var button = AddButton(parent, name);
        // Commands.Show prints this Image's colour and sprite for each of these buttons.
        button.gameObject.AddComponent<Image>();
        return button;
    }

    private static void ScreenButton(GameObject parent, string name, Screen next) =>
        AddButton(parent, name).gameObject.AddComponent<UIScreenButton>().next_screen = next;

    private static void ExitButton(GameObject parent) => AddButton(parent, "Exit").gameObject.AddComponent<ExitScript>();

    private static Slider AddSlider(GameObject parent, string name, float min, float max)
    {
        var slider = Child(parent, name).AddComponent<Slider>();
        slider.minValue = min;
        slider.maxValue = max;
        return slider;
    }

    /// <summary>
    /// Clips and sprites are bare named objects; the stub speaker prints the clip's name when one
    /// plays.
    /// </summary>
    private static AudioClip Clip(string name) => new AudioClip { name = name };

    /// <summary>An AudioSource that plays only when a script asks it to.</summary>
    private static AudioSource Source(GameObject gameObject, string clip)
    {
        var source = gameObject.AddComponent<AudioSource>();
        // AudioSource starts with playOnAwake true, so without this a source with a clip would
        // play as soon as its screen is shown.
        source.playOnAwake = false;
        // A null name gives no clip, as for the chat panel, whose clips are held as separate
        // fields.
        source.clip = clip == null ? null : Clip(clip);
        return source;
    }

    private static AudioSource Sound(GameObject parent, string name, string clip, AudioType type)
    {
        var gameObject = Child(parent, name);
        var source = Source(gameObject, clip);
        // The source, not the OptionVolume, is returned so the caller can still change
        // playOnAwake.
        gameObject.AddComponent<OptionVolume>().audioType = type;
        return source;
    }
}
