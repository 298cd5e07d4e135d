/*
 * Holds volume settings from 0 to 100 and player profile choices, and persists the three volumes
 * through PlayerPrefs. Loading and saving run as events, so other components such as OptionVolume
 * can subscribe and react after each load or save.
 */
using System;
using UnityEngine;

public class OptionsManager : MonoBehaviour
{
    [Range(0, 100)]
    public int master_volume = 1;

    [Range(0, 100)]
    public int music_volume = 1;

    [Range(0, 100)]
    public int sounds_volume = 1;

    public Gender playerGender;
    public Atraction playerAtraction;
    public VoiceType playerVoiceType;
    public SoundEffect playerSoundEffect;

    void Awake()
    {
        // The PlayerPrefs reader subscribes first, so later subscribers see the loaded values;
        // Awake then loads at once.
        OnLoadConfig += _LoadConfig;
        OnLoadConfig?.Invoke();

        // Awake also saves immediately, writing back the loaded or default volumes.
        OnSaveConfig += _SaveConfig;
        OnSaveConfig?.Invoke();
    }

    public event Action OnSaveConfig;

    void _SaveConfig()
    {
        PlayerPrefs.SetInt("MasteVolume", master_volume);
        PlayerPrefs.SetInt("MusicVolume", music_volume);
        PlayerPrefs.SetInt("SoundsVolume", sounds_volume);
    }

    public void SaveConfig()
    {
        OnSaveConfig?.Invoke();
    }

    public event Action OnLoadConfig;

    void _LoadConfig()
    {
        if (PlayerPrefs.HasKey("MasteVolume"))
        {
            master_volume = PlayerPrefs.GetInt("MasteVolume");
        }

        if (PlayerPrefs.HasKey("MusicVolume"))
        {
            music_volume = PlayerPrefs.GetInt("MusicVolume");
        }

        if (PlayerPrefs.HasKey("SoundsVolume"))
        {
            sounds_volume = PlayerPrefs.GetInt("SoundsVolume");
        }
    }

    public void LoadConfig()
    {
        OnLoadConfig?.Invoke();
    }
}
