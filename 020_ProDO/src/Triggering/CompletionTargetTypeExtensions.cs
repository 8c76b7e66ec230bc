/*
 * Converts between the domain CompletionTargetType and the proto cue's CompletionTargetType in
 * both directions, over five values with matching names (None, Next, Random, Cue, First). Any
 * other value throws NotSupportedException. ToProtoCompletionTarget returns the same results as
 * CompletionTargetFactory.ToProtoCompletionTargetType, so both must change together.
 */
using System;

using Pro.SerializationInterop.RVProtoData;
using ProtoCue = Pro.SerializationInterop.RVProtoData.Cue;

namespace Pro.DO.Triggering
{
    public static class CompletionTargetTypeExtensions
    {
        public static ProtoCue.Types.CompletionTargetType ToProtoCompletionTarget(this CompletionTargetType type)
        {
            switch (type)
            {
            case CompletionTargetType.None: return ProtoCue.Types.CompletionTargetType.None;
            case CompletionTargetType.Next: return ProtoCue.Types.CompletionTargetType.Next;
            case CompletionTargetType.Random: return ProtoCue.Types.CompletionTargetType.Random;
            case CompletionTargetType.Cue: return ProtoCue.Types.CompletionTargetType.Cue;
            case CompletionTargetType.First: return ProtoCue.Types.CompletionTargetType.First;
            // An unlisted domain value throws.
            default: throw new NotSupportedException();
            }
        }

        public static CompletionTargetType ToCompletionTarget(this ProtoCue.Types.CompletionTargetType type)
        {
            switch (type)
            {
            case ProtoCue.Types.CompletionTargetType.None: return CompletionTargetType.None;
            case ProtoCue.Types.CompletionTargetType.Next: return CompletionTargetType.Next;
            case ProtoCue.Types.CompletionTargetType.Random: return CompletionTargetType.Random;
            case ProtoCue.Types.CompletionTargetType.Cue: return CompletionTargetType.Cue;
            case ProtoCue.Types.CompletionTargetType.First: return CompletionTargetType.First;
            // An unlisted proto value throws rather than mapping to None.
            default: throw new NotSupportedException();
            }
        }
    }
}
