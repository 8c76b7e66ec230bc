/*
 * Converts between the domain CompletionAction and the proto cue's CompletionActionType in both
 * directions, over four values whose names match one to one (First, Last, AfterAction, AfterTime).
 * A value outside those four throws NotSupportedException in either direction, so any new
 * completion action has to be added to both switches.
 */
using System;

using Pro.SerializationInterop.RVProtoData;
using ProtoCue = Pro.SerializationInterop.RVProtoData.Cue;

namespace Pro.DO.Triggering
{
    internal static class CompletionActionExtensions
    {
        public static ProtoCue.Types.CompletionActionType ToProtoCompletionAction(this CompletionAction action)
        {
            switch(action)
            {
            case CompletionAction.First: return ProtoCue.Types.CompletionActionType.First;
            case CompletionAction.Last: return ProtoCue.Types.CompletionActionType.Last;
            case CompletionAction.AfterAction: return ProtoCue.Types.CompletionActionType.AfterAction;
            case CompletionAction.AfterTime: return ProtoCue.Types.CompletionActionType.AfterTime;
            // An unlisted value, including one cast from an out-of-range integer, throws.
            default: throw new NotSupportedException();
            }
        }

        public static CompletionAction ToCompletionAction(this ProtoCue.Types.CompletionActionType action)
        {
            switch(action)
            {
            case ProtoCue.Types.CompletionActionType.First: return CompletionAction.First;
            case ProtoCue.Types.CompletionActionType.Last: return CompletionAction.Last;
            case ProtoCue.Types.CompletionActionType.AfterAction: return CompletionAction.AfterAction;
            case ProtoCue.Types.CompletionActionType.AfterTime: return CompletionAction.AfterTime;
            // A proto value with no domain counterpart throws rather than picking a default.
            default: throw new NotSupportedException();
            }
        }
    }
}
