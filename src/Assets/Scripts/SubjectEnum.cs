/*
 * Stages PlayNextSubject steps through in order, A to E.
 */
namespace Assets.Scripts
{
    public enum SubjectEnum
    {
        SubjectA,
        SubjectB,
        SubjectC,
        SubjectD,
        SubjectE,
    }
}
