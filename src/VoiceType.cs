/// <summary>
/// Player voice choice, held in OptionsManager.playerVoiceType.
/// </summary>
public enum VoiceType
{
    NORMAL,
    SCREAMING,
    ROBOT
}
