/*
 * Character setup screen. Buttons set the player's gender, attraction and voice type in the shared
 * options manager, and a slider sets the sound effect. After each button press, every button is
 * reset to the unselected colour and then one button per group is recoloured from the stored
 * options. The highlight therefore always comes from the options manager, not from which button
 * was clicked.
 */
using UnityEngine;
using UnityEngine.UI;

public class PrePlayerController : MonoBehaviour
{

    public Button genderMale;
    public Button genderFemale;
    public Button genderOther;
    public Button atractedToMale;
    public Button atractedToFemale;
    public Button atractedToBoth;
    public Button atractedToNoPreference;
    public Button voiceNormal;
    public Button voiceScreaming;
    public Button voiceRobot;
    public Slider sliderSoundEffect;

    /// <summary>
    /// Colour applied to every button by removeSelecteds.
    /// </summary>
    public Color no_selectted;

    /// <summary>
    /// Colour selectSelections puts on the one button per group that matches the stored option.
    /// </summary>
    public Color selected;

    // Start is called before the first frame update
    void Start()
    {
        // Every listener follows the same order: store the value, clear all colours, then
        // recolour. Without the clear step, an earlier choice in the same group would stay
        // highlighted.
        genderMale.onClick.AddListener(() =>
        {
            SingletonManager.Singleton.optionsManager.playerGender = Gender.MALE;
            removeSelecteds();
            selectSelections();
        });
        genderFemale.onClick.AddListener(() =>
        {
            SingletonManager.Singleton.optionsManager.playerGender = Gender.FEMALE;
            removeSelecteds();
            selectSelections();
        });
        genderOther.onClick.AddListener(() =>
        {
            SingletonManager.Singleton.optionsManager.playerGender = Gender.OTHER;
            removeSelecteds();
            selectSelections();
        });
        atractedToMale.onClick.AddListener(() =>
        {
            SingletonManager.Singleton.optionsManager.playerAtraction = Atraction.MALE;
            removeSelecteds();
            selectSelections();
        });
        atractedToFemale.onClick.AddListener(() =>
        {
            SingletonManager.Singleton.optionsManager.playerAtraction = Atraction.FEMALE;
            removeSelecteds();
            selectSelections();
        });
        atractedToBoth.onClick.AddListener(() =>
        {
            SingletonManager.Singleton.optionsManager.playerAtraction = Atraction.BOTH;
            removeSelecteds();
            selectSelections();
        });
        atractedToNoPreference.onClick.AddListener(() =>
        {
            SingletonManager.Singleton.optionsManager.playerAtraction = Atraction.NO_PREFERENCE;
            removeSelecteds();
            selectSelections();
        });
        voiceNormal.onClick.AddListener(() =>
        {
            SingletonManager.Singleton.optionsManager.playerVoiceType = VoiceType.NORMAL;
            removeSelecteds();
            selectSelections();
        });
        voiceScreaming.onClick.AddListener(() =>
        {
            SingletonManager.Singleton.optionsManager.playerVoiceType = VoiceType.SCREAMING;
            removeSelecteds();
            selectSelections();
        });
        voiceRobot.onClick.AddListener(() =>
        {
            SingletonManager.Singleton.optionsManager.playerVoiceType = VoiceType.ROBOT;
            removeSelecteds();
            selectSelections();
        });
        sliderSoundEffect.onValueChanged.AddListener(delegate (float m)
        {
            // The float slider value is cut down to an int before the enum cast, so 2.7 becomes 2.
            // This listener does not touch button colours.
            SingletonManager.Singleton.optionsManager.playerSoundEffect = (SoundEffect) (int) sliderSoundEffect.value;
        });

        // Highlights the values already held in the options manager when the screen opens, before
        // any button is pressed.
        removeSelecteds();
        selectSelections();
    }

    /// <summary>
    /// Resets all ten buttons, across all three groups, so selectSelections can mark only the
    /// current values.
    /// </summary>
    public void removeSelecteds()
    {
        genderMale.GetComponent<Image>().color = no_selectted;
        genderFemale.GetComponent<Image>().color = no_selectted;
        genderOther.GetComponent<Image>().color = no_selectted;
        atractedToMale.GetComponent<Image>().color = no_selectted;
        atractedToFemale.GetComponent<Image>().color = no_selectted;
        atractedToBoth.GetComponent<Image>().color = no_selectted;
        atractedToNoPreference.GetComponent<Image>().color = no_selectted;
        voiceNormal.GetComponent<Image>().color = no_selectted;
        voiceScreaming.GetComponent<Image>().color = no_selectted;
        voiceRobot.GetComponent<Image>().color = no_selectted;
    }

    /// <summary>
    /// Each group is checked on its own with an else-if chain, so at most one button per group is
    /// highlighted. A group whose stored value matches none of its buttons stays in the unselected
    /// colour.
    /// </summary>
    public void selectSelections()
    {
        if(SingletonManager.Singleton.optionsManager.playerGender == Gender.MALE)
        {
            genderMale.GetComponent<Image>().color = selected;
        }else if(SingletonManager.Singleton.optionsManager.playerGender == Gender.FEMALE)
        {
            genderFemale.GetComponent<Image>().color = selected;
        }else if(SingletonManager.Singleton.optionsManager.playerGender == Gender.OTHER)
        {
            genderOther.GetComponent<Image>().color = selected;
        }

        if (SingletonManager.Singleton.optionsManager.playerAtraction == Atraction.MALE)
        {
            atractedToMale.GetComponent<Image>().color = selected;
        }
        else if (SingletonManager.Singleton.optionsManager.playerAtraction == Atraction.FEMALE)
        {
            atractedToFemale.GetComponent<Image>().color = selected;
        }else if(SingletonManager.Singleton.optionsManager.playerAtraction == Atraction.BOTH)
        {
            atractedToBoth.GetComponent<Image>().color = selected;
        }else if(SingletonManager.Singleton.optionsManager.playerAtraction == Atraction.NO_PREFERENCE)
        {
            atractedToNoPreference.GetComponent<Image>().color = selected;            
        }

        if (SingletonManager.Singleton.optionsManager.playerVoiceType == VoiceType.NORMAL)
        {
            voiceNormal.GetComponent<Image>().color = selected;
        }
        else if (SingletonManager.Singleton.optionsManager.playerVoiceType == VoiceType.ROBOT)
        {
            voiceRobot.GetComponent<Image>().color = selected;
        }
        else if (SingletonManager.Singleton.optionsManager.playerVoiceType == VoiceType.SCREAMING)
        {
            voiceScreaming.GetComponent<Image>().color = selected;
        }
    }
    public void removeVoiceType()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
