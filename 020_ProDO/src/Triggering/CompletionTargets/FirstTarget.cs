/*
 * Completion target that only reports the First type and carries no data.
 */
namespace Pro.DO.Triggering.CompletionTargets
{
    public class FirstTarget : CompletionTargetBase
    {
        public override CompletionTargetType Type => CompletionTargetType.First;
    }
}
