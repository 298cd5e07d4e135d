/*
 * Chat message data with a direction, text, optional media files and timing flags.
 */
namespace Assets.Prefab.Models
{
    public class Message
    {
        public MessageType MessageType { get; set; }
        public string Text { get; set; }
        public string? MessageImageFile { get; set; }
        public string? MessageNarrationAudioFile { get; set; }
        /// <summary>
        /// True makes AddMessage pause five seconds after this message instead of two.
        /// </summary>
        public bool Wait { get; set; }
        public bool Automatic { get; set; }
    }

    public enum MessageType { Sent, Received }
}
