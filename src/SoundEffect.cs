/// <summary>
/// Player sound effect choice, held in OptionsManager.playerSoundEffect.
/// </summary>
public enum SoundEffect
{
    A,
    B,
    C,
    D
}
