using System;

using Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Triggering
{
    /// <summary>
    /// Two-way map for what a cue does once it finishes, between the app enum and the Cue proto
    /// enum.
    /// </summary>
    internal static class CompletionActionExtensions
    {
        public static Cue.Types.CompletionActionType ToProtoCompletionAction(this CompletionAction action)
        {
            switch(action)
            {
            case CompletionAction.First: return Cue.Types.CompletionActionType.First;
            case CompletionAction.Last: return Cue.Types.CompletionActionType.Last;
            case CompletionAction.AfterAction: return Cue.Types.CompletionActionType.AfterAction;
            case CompletionAction.AfterTime: return Cue.Types.CompletionActionType.AfterTime;
            // A value with no proto counterpart throws, so the cue cannot be saved.
            default: throw new NotSupportedException();
            }
        }

        public static CompletionAction ToCompletionAction(this Cue.Types.CompletionActionType action)
        {
            switch(action)
            {
            case Cue.Types.CompletionActionType.First: return CompletionAction.First;
            case Cue.Types.CompletionActionType.Last: return CompletionAction.Last;
            case Cue.Types.CompletionActionType.AfterAction: return CompletionAction.AfterAction;
            case Cue.Types.CompletionActionType.AfterTime: return CompletionAction.AfterTime;
            // An unknown saved value throws rather than falling back to a default.
            default: throw new NotSupportedException();
            }
        }
    }
}
