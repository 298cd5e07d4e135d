/// <summary>
/// Player attraction preference, stored as a field on OptionsManager.
/// </summary>
public enum Atraction
{
    MALE,
    FEMALE,
    BOTH,
    NO_PREFERENCE,
}
