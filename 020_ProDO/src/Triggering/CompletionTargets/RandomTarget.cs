/*
 * Completion target that only reports the Random type and carries no data.
 */
namespace Pro.DO.Triggering.CompletionTargets
{
    public class RandomTarget : CompletionTargetBase
    {
        public override CompletionTargetType Type => CompletionTargetType.Random;
    }
}
