/*
 * A dialogue choice with a score change, messages to show, follow-up options and an ending flag.
 */
namespace Assets.Prefab.Models
{
    public class Option
    {
        /// Described a option that will be show.
        public string? Number { get; set; }
        public float Points { get; set; }
        public string? MusicBackgroundAudioFile { get; set; }
        public Message[] MessagesToSend { get; set; }
        public Message[]? Responses { get; set; }
        public bool EndingOption { get; set; }
        public Option[]? ResultOptions { get; set; }
    }
}
