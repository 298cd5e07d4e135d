// Stand-in for the Unity engine: AudioSource and AudioClip. A source that starts a clip prints one
// line in place of a speaker.
using System;
using System.Globalization;

namespace UnityEngine
{
    /// <summary>A named placeholder for a sound.</summary>
    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        private float level = 1f;

        /// <summary>Kept within 0 to 1, as the engine does.</summary>
        public float volume
        {
            get => level;
            set => level = Math.Clamp(value, 0f, 1f);
        }

        public AudioClip clip { get; set; }

        public bool playOnAwake { get; set; } = true;

        public bool isPlaying { get; private set; }

        internal override void OnEnabled()
        {
            if (playOnAwake && clip != null)
                Play();
        }

        public void Play()
        {
            isPlaying = true;
            Speak(clip);
        }

        public void Stop() => isPlaying = false;

        public void PlayOneShot(AudioClip oneShot) => Speak(oneShot);

        private void Speak(AudioClip sound) =>
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "[speaker] {0} plays {1} at volume {2:0.##}", name, sound?.name, volume));
    }
}
