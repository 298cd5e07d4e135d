using UnityEngine;
using UnityEngine.UI;

public class HelthScript : MonoBehaviour
{
    public Slider slider;

    // Start is called before the first frame update
    void Start()
    {
        // Replaces any previously assigned HealthChange handler rather than adding to it.
        SingletonManager.Singleton.gameOrchestration.HealthChange = delegate (float value)
        {
            // Values outside the slider range are ignored, not clamped, so the bar keeps its last
            // value.
            if (value <= slider.maxValue && value >= slider.minValue)
                slider.value = value;
        };
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
