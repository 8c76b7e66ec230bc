using System;

using Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Triggering
{
    public static class CompletionTargetTypeExtensions
    {
        /// <summary>
        /// Public counterpart of the internal factory mapping; the names on both sides are the
        /// same.
        /// </summary>
        public static Cue.Types.CompletionTargetType ToProtoCompletionTarget(this CompletionTargetType type)
        {
            switch (type)
            {
            case CompletionTargetType.None: return Cue.Types.CompletionTargetType.None;
            case CompletionTargetType.Next: return Cue.Types.CompletionTargetType.Next;
            case CompletionTargetType.Random: return Cue.Types.CompletionTargetType.Random;
            case CompletionTargetType.Cue: return Cue.Types.CompletionTargetType.Cue;
            case CompletionTargetType.First: return Cue.Types.CompletionTargetType.First;
            default: throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Converts the kind only; use CompletionTargetFactory to build the target object with its
        /// UUID.
        /// </summary>
        public static CompletionTargetType ToCompletionTarget(this Cue.Types.CompletionTargetType type)
        {
            switch (type)
            {
            case Cue.Types.CompletionTargetType.None: return CompletionTargetType.None;
            case Cue.Types.CompletionTargetType.Next: return CompletionTargetType.Next;
            case Cue.Types.CompletionTargetType.Random: return CompletionTargetType.Random;
            case Cue.Types.CompletionTargetType.Cue: return CompletionTargetType.Cue;
            case Cue.Types.CompletionTargetType.First: return CompletionTargetType.First;
            default: throw new NotSupportedException();
            }
        }
    }
}
