/*
 * Completion target of cue type that stores only a cue's ID, taken from a Cue or given directly.
 */
namespace Pro.DO.Triggering.CompletionTargets
{
    public class CueTarget : CompletionTargetBase
    {
        public override CompletionTargetType Type => CompletionTargetType.Cue;

        public Guid ID { get; }

        public CueTarget(Cue cue) : this(cue.ID)
        {
            /*Empty*/
        }

        internal CueTarget(Guid id)
        {
            ID = id;
        }
    }
}
