/*
 * Converts action types among three enums: the domain ActionType, the proto
 * Action.Types.ActionType and the entity IAction.Types.ActionType. ToActionType and
 * ToProtoActionType are exact inverses over the same nineteen pairs and throw
 * NotSupportedException for any other value. ToEntityActionType maps the same nineteen domain
 * values and returns Unknown for the rest instead of throwing. IsSupported goes the other way,
 * from entity to domain, by searching every domain value through ToEntityActionType.
 */
using System;

using Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Triggering
{
    public static class ActionTypeExtensions
    {
        /// <summary>
        /// ActionCollection.Deserialize calls this inside its try block, so a NotSupportedException
        /// here is logged and that action is skipped.
        /// </summary>
        public static ActionType ToActionType(this Pro.SerializationInterop.RVProtoData.Action.Types.ActionType type)
        {
            switch (type)
            {

            case Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.StageLayout:
                return ActionType.StageLayout;

            // Several proto names differ from the domain names; MediaAction maps to Media.
            case Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.MediaAction:
                return ActionType.Media;

            case Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.TimerAction:
                return ActionType.Timer;

            case Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.Communication:
                return ActionType.Communication;

            case Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.Clear:
                return ActionType.Clear;

            // PropEffect maps to Prop.
            case Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.PropEffect:
                return ActionType.Prop;

            case Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.ScreenMessage:
                return ActionType.Message;

            // The proto Presentation type is the domain Slide type.
            case Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.Presentation:
                return ActionType.Slide;

            case Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.Document:
                return ActionType.Document;

            // PropPresentation maps to PropSlide.
            case Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.PropPresentation:
                return ActionType.PropSlide;

            case Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.AudienceLook:
                return ActionType.AudienceLook;

            case Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.AudioInput:
                return ActionType.AudioInput;

            case Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.VisualPlaylist:
                return ActionType.VisualPlaylist;

            case Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.AudioPlaylist:
                return ActionType.AudioPlaylist;

            case Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.SlideDestination:
                return ActionType.SlideDestination;

            // MacroPresentation maps to Macro.
            case Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.MacroPresentation:
                return ActionType.Macro;

            case Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.ClearGroup:
                return ActionType.ClearGroup;

            case Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.Capture:
                return ActionType.Capture;

            case Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.LibraryPlaylist:
                return ActionType.LibraryPlaylist;

            // Any other proto value, such as Wait (which ActionCollection filters out before
            // calling), ends here.
            default:
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Used by ActionBase.Serialize and by the calendar path in ActionCollection.ToProtoAction
        /// to write the proto Type field.
        /// </summary>
        public static Pro.SerializationInterop.RVProtoData.Action.Types.ActionType ToProtoActionType(this ActionType type)
        {
            switch (type)
            {

            case ActionType.StageLayout:
                return Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.StageLayout;

            // Mirrors the case in ToActionType: Media is written as MediaAction.
            case ActionType.Media:
                return Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.MediaAction;

            case ActionType.Timer:
                return Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.TimerAction;

            case ActionType.Communication:
                return Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.Communication;

            case ActionType.Clear:
                return Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.Clear;

            case ActionType.Prop:
                return Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.PropEffect;

            case ActionType.Message:
                return Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.ScreenMessage;

            // Slide is written as Presentation, the reverse of the mapping above.
            case ActionType.Slide:
                return Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.Presentation;

            case ActionType.Document:
                return Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.Document;

            case ActionType.PropSlide:
                return Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.PropPresentation;

            case ActionType.AudienceLook:
                return Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.AudienceLook;

            case ActionType.AudioInput:
                return Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.AudioInput;

            case ActionType.VisualPlaylist:
                return Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.VisualPlaylist;

            case ActionType.AudioPlaylist:
                return Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.AudioPlaylist;

            case ActionType.SlideDestination:
                return Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.SlideDestination;

            case ActionType.Macro:
                return Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.MacroPresentation;

            case ActionType.ClearGroup:
                return Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.ClearGroup;
            case ActionType.Capture:
                return Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.Capture;

            case ActionType.LibraryPlaylist:
                return Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.LibraryPlaylist;

            // A domain value not listed here makes ActionBase.Serialize throw, whereas the Type
            // binding in ActionBase.Bind receives Unknown from ToEntityActionType for the same
            // value.
            default:
                throw new NotSupportedException();
            }
        }
            /// <summary>
        /// The entity's name for each action type; the names differ where the proto's do
        /// (Document, Slide and the two media-bin playlists). Header, LiveVideo, GoToNext and
        /// Placeholder have no entity type.
        /// </summary>
        public static Pro.Entity.IAction.Types.ActionType ToEntityActionType(this ActionType type) => type switch
        {
            ActionType.StageLayout => Pro.Entity.IAction.Types.ActionType.StageLayout,
            ActionType.Media => Pro.Entity.IAction.Types.ActionType.Media,
            ActionType.Timer => Pro.Entity.IAction.Types.ActionType.Timer,
            ActionType.Communication => Pro.Entity.IAction.Types.ActionType.Communication,
            ActionType.Clear => Pro.Entity.IAction.Types.ActionType.Clear,
            ActionType.Prop => Pro.Entity.IAction.Types.ActionType.Prop,
            ActionType.Message => Pro.Entity.IAction.Types.ActionType.Message,
            ActionType.Slide => Pro.Entity.IAction.Types.ActionType.PresentationSlide,
            ActionType.Document => Pro.Entity.IAction.Types.ActionType.PresentationDocument,
            ActionType.PropSlide => Pro.Entity.IAction.Types.ActionType.PropSlide,
            ActionType.AudienceLook => Pro.Entity.IAction.Types.ActionType.AudienceLook,
            ActionType.AudioInput => Pro.Entity.IAction.Types.ActionType.AudioInput,
            ActionType.VisualPlaylist => Pro.Entity.IAction.Types.ActionType.MediaBinPlaylist,
            ActionType.AudioPlaylist => Pro.Entity.IAction.Types.ActionType.AudioBinPlaylist,
            ActionType.SlideDestination => Pro.Entity.IAction.Types.ActionType.SlideDestination,
            ActionType.Macro => Pro.Entity.IAction.Types.ActionType.Macro,
            ActionType.ClearGroup => Pro.Entity.IAction.Types.ActionType.ClearGroup,
            ActionType.Capture => Pro.Entity.IAction.Types.ActionType.Capture,
            ActionType.LibraryPlaylist => Pro.Entity.IAction.Types.ActionType.LibraryPlaylist,
            _ => Pro.Entity.IAction.Types.ActionType.Unknown,
        };

        /// <summary>
        /// False for entity types this side has no action for (Unknown, Mask, Multiscreen, social
        /// media, foreground/background media, external presentation).
        /// </summary>
        public static bool IsSupported(this Pro.Entity.IAction.Types.ActionType type, out ActionType actionType)
        {
            // Scans every declared ActionType in order and returns the first whose entity mapping
            // equals the given type. Each listed entity value comes from exactly one domain value,
            // so the match is unique.
            foreach (ActionType candidate in Enum.GetValues<ActionType>())
            {
                // The Unknown check matters because every unmapped domain value maps to Unknown.
                // Without it, Unknown would be reported as supported, paired with the first
                // unmapped candidate.
                if (candidate.ToEntityActionType() == type && type != Pro.Entity.IAction.Types.ActionType.Unknown)
                {
                    // Example: MediaBinPlaylist is produced only by VisualPlaylist, so actionType
                    // becomes VisualPlaylist.
                    actionType = candidate;
                    return true;
                }
            }
            // When the result is false, actionType is the enum's default value and should not be
            // used.
            actionType = default;
            return false;
        }
    }
}
