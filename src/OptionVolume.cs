using UnityEngine;

// Ensure an AudioSource component is attached to the GameObject
[RequireComponent(typeof(AudioSource))]
public class OptionVolume : MonoBehaviour
{
    /*
        Play sound steps:
        1- Add this script to a GameObject with an AudioSource.
        2- Select your sound type as necessary: "SOUND" or "MUSIC".
    */
    public AudioType audioType;
    private float originalVolume;
    private AudioSource audioSource;

    // Start is called before the first frame update
    void Start()
    {
        audioSource = GetComponent<AudioSource>();
        // The authored volume is captured once. Settings always scale this base, so repeated
        // adjustments don't compound.
        originalVolume = audioSource.volume;

        SingletonManager.Singleton.optionsManager.OnLoadConfig += AdjustVolume;
        // Subscribing before this call makes AdjustVolume run at once with the stored values.
        SingletonManager.Singleton.optionsManager.LoadConfig();

        // Saving options also reapplies this source's volume.
        SingletonManager.Singleton.optionsManager.OnSaveConfig += AdjustVolume;
    }

    void AdjustVolume()
    {
        // Volumes are 0–100 percents. For example, base 0.8, master 50 and sounds 100 give 0.8 ×
        // 0.5 × 1.0 = 0.4.
        if (audioType == AudioType.SOUND)
            audioSource.volume =
                originalVolume *
                (SingletonManager.Singleton.optionsManager.master_volume / 100.0f) *
                (SingletonManager.Singleton.optionsManager.sounds_volume / 100.0f);
        else if (audioType == AudioType.MUSIC)
        {
            audioSource.volume =
                originalVolume *
                (SingletonManager.Singleton.optionsManager.master_volume / 100.0f) *
                (SingletonManager.Singleton.optionsManager.music_volume / 100.0f);
        }
    }
}

public enum AudioType
{
    SOUND,
    MUSIC,
}
