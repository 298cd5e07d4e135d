/// <summary>
/// Player gender choices, held in OptionsManager.playerGender.
/// </summary>
public enum Gender
{
    MALE,
    FEMALE,
    OTHER,
}
