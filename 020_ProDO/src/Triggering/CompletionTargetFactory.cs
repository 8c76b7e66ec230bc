/*
 * Builds the completion target object described by a proto cue's CompletionTargetType, one
 * subclass per value, and maps a domain CompletionTargetType back to its proto value. The
 * CompletionTargetUuid is read only for the Cue target. The reverse mapping gives the same result
 * as CompletionTargetTypeExtensions.ToProtoCompletionTarget, case for case.
 */
using System;

using Pro.Common;
using Pro.DO.Triggering.CompletionTargets;

using Pro.DO.Utility;

using Pro.SerializationInterop.RVProtoData;
using ProtoCue = Pro.SerializationInterop.RVProtoData.Cue;

namespace Pro.DO.Triggering
{
    internal static class CompletionTargetFactory
    {
        internal static CompletionTargetBase GenerateCompletionTarget(ProtoCue data)
        {
            switch (data.CompletionTargetType)
            {
            case ProtoCue.Types.CompletionTargetType.None:
                return new NoTarget();
            case ProtoCue.Types.CompletionTargetType.Next:
                return new NextTarget();
            case ProtoCue.Types.CompletionTargetType.Random:
                return new RandomTarget();
            case ProtoCue.Types.CompletionTargetType.Cue:
                // Only the Cue target reads CompletionTargetUuid; the other target types ignore
                // it.
                return new CueTarget(data.CompletionTargetUuid.ToGuid());
            case ProtoCue.Types.CompletionTargetType.First:
                return new FirstTarget();
            default:
                // An unrecognized proto target type throws NotSupportedException instead of
                // falling back to NoTarget.
                throw new NotSupportedException();
            }
        }

        internal static ProtoCue.Types.CompletionTargetType ToProtoCompletionTargetType(this CompletionTargetType type)
        {
            switch(type)
            {
            case CompletionTargetType.None: return ProtoCue.Types.CompletionTargetType.None;
            case CompletionTargetType.Next: return ProtoCue.Types.CompletionTargetType.Next;
            case CompletionTargetType.Random: return ProtoCue.Types.CompletionTargetType.Random;
            case CompletionTargetType.Cue: return ProtoCue.Types.CompletionTargetType.Cue;
            case CompletionTargetType.First: return ProtoCue.Types.CompletionTargetType.First;
            // An unrecognized domain target type throws as well.
            default: throw new NotSupportedException();
            }
        }
    }
}
