// Stand-in for the Unity engine: the UnityEngine.UI components that the game uses.
using System;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        public UnityEvent onClick = new UnityEvent();
    }

    public class Slider : MonoBehaviour
    {
        private float current;

        public float minValue = 0f;

        public float maxValue = 1f;

        public UnityEvent<float> onValueChanged = new UnityEvent<float>();

        /// <summary>Kept within minValue and maxValue; a new value raises onValueChanged.</summary>
        public float value
        {
            get => current;
            set
            {
                var next = Math.Clamp(value, minValue, maxValue);
                if (next == current)
                    return;
                current = next;
                onValueChanged.Invoke(current);
            }
        }
    }

    public class Image : MonoBehaviour
    {
        public Color color = new Color(1f, 1f, 1f, 1f);

        public Sprite sprite;
    }

    public class Text : MonoBehaviour
    {
        public string text = "";
    }
}
