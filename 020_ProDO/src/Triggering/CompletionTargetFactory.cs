using System;

using Pro.Common;
using Pro.DO.Triggering.CompletionTargets;

using Pro.DO.Utility;

using Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Triggering
{
    internal static class CompletionTargetFactory
    {
        /// <summary>
        /// Builds the target from the saved cue; only the Cue kind reads CompletionTargetUuid, the
        /// others need no data.
        /// </summary>
        internal static CompletionTargetBase GenerateCompletionTarget(Cue data)
        {
            switch (data.CompletionTargetType)
            {
            case Cue.Types.CompletionTargetType.None:
                return new NoTarget();
            case Cue.Types.CompletionTargetType.Next:
                return new NextTarget();
            case Cue.Types.CompletionTargetType.Random:
                return new RandomTarget();
            case Cue.Types.CompletionTargetType.Cue:
                return new CueTarget(data.CompletionTargetUuid.ToGuid());
            case Cue.Types.CompletionTargetType.First:
                return new FirstTarget();
            default:
                // An unknown target kind throws NotSupportedException and so stops the cue from
                // loading.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Same mapping as ToProtoCompletionTarget in CompletionTargetTypeExtensions; keep the two
        /// in step.
        /// </summary>
        internal static Cue.Types.CompletionTargetType ToProtoCompletionTargetType(this CompletionTargetType type)
        {
            switch(type)
            {
            case CompletionTargetType.None: return Cue.Types.CompletionTargetType.None;
            case CompletionTargetType.Next: return Cue.Types.CompletionTargetType.Next;
            case CompletionTargetType.Random: return Cue.Types.CompletionTargetType.Random;
            case CompletionTargetType.Cue: return Cue.Types.CompletionTargetType.Cue;
            case CompletionTargetType.First: return Cue.Types.CompletionTargetType.First;
            default: throw new NotSupportedException();
            }
        }
    }
}
