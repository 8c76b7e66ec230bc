/*
 * Completion target that only reports the None type and carries no data.
 */
namespace Pro.DO.Triggering.CompletionTargets
{
    public class NoTarget : CompletionTargetBase
    {
        public override CompletionTargetType Type => CompletionTargetType.None;
    }
}
