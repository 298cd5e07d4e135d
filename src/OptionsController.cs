using UnityEngine;
using UnityEngine.UI;

public class OptionsController : MonoBehaviour
{
    /*
        Use: Attach to any GameObject and assign the UGUI volume sliders and the save button.

        The sliders are set from the values in SingletonManager. The save button stores all slider values,
        saves the config and restores the last screen.
    */
    public Slider masterVolumeSlider;
    public Slider musicVolumeSlider;
    public Slider soundsVolumeSlider;
    public Button saveBtn;

    /// <summary>
    /// Runs each time the panel is enabled, so sliders show values changed elsewhere.
    /// </summary>
    private void OnEnable()
    {
        // Without a SingletonManager the sliders keep their scene values.
        if (SingletonManager.Singleton != null)
        {
            masterVolumeSlider.value = SingletonManager.Singleton.optionsManager.master_volume;
            musicVolumeSlider.value = SingletonManager.Singleton.optionsManager.music_volume;
            soundsVolumeSlider.value = SingletonManager.Singleton.optionsManager.sounds_volume;
        }
    }

    // Start is called before the first frame update
    void Start()
    {
        if (SingletonManager.Singleton != null)
        {
            masterVolumeSlider.value = SingletonManager.Singleton.optionsManager.master_volume;
            musicVolumeSlider.value = SingletonManager.Singleton.optionsManager.music_volume;
            soundsVolumeSlider.value = SingletonManager.Singleton.optionsManager.sounds_volume;
        }

        // This listener does not check Singleton, so a SingletonManager must exist when it is
        // clicked.
        saveBtn.onClick.AddListener(() =>
        {
            // Slider values are truncated, so 42.7 is stored as 42.
            SingletonManager.Singleton.optionsManager.master_volume = (int)masterVolumeSlider.value;
            SingletonManager.Singleton.optionsManager.music_volume = (int)musicVolumeSlider.value;
            SingletonManager.Singleton.optionsManager.sounds_volume = (int)soundsVolumeSlider.value;

            // This writes PlayerPrefs and reapplies volume on every OptionVolume subscribed to
            // OnSaveConfig.
            SingletonManager.Singleton.optionsManager.SaveConfig();

            SingletonManager.Singleton.screenManager.LoadLastScreen();
        });
    }

    // Update is called once per frame
    void Update() { }
}
