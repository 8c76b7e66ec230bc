/*
 * Completion target that only reports the Next type and carries no data.
 */
namespace Pro.DO.Triggering.CompletionTargets
{
    public class NextTarget : CompletionTargetBase
    {
        public override CompletionTargetType Type => CompletionTargetType.Next;
    }
}
