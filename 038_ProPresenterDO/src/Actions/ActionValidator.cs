/*
 * Checks a batch of triggering actions and builds one warning text from the invalid ones. Validate
 * reads the whole batch once, then maps each invalid action by its runtime type to a message from
 * the warning strategy, with one line per invalid action. Slide actions first gather the names of
 * their elements whose media or text media is invalid. Validity itself comes from each action's
 * IsValid; this class only turns it into text.
 */
using Pro.Common;
using Pro.DO.Triggering;
using Localization = Pro.Localization;

namespace ProPresenter.DO.Actions
{
    /// <summary>
    /// Validates triggering actions and returns a combined user-facing warning message.
    /// </summary>
    public class ActionValidator : IActionValidator
    {
        /// <summary>
        /// Supplies the text for each kind of invalid action, so a different strategy can change
        /// the wording without touching the type dispatch.
        /// </summary>
        private readonly IWarningMessageStrategy _messageStrategy;

        /// <summary>
        /// Initializes a new instance of <see cref="ActionValidator"/>.
        /// </summary>
        /// <param name="messageStrategy">An optional warning message strategy. Defaults to the standard implementation.</param>
        public ActionValidator(IWarningMessageStrategy messageStrategy = null)
        {
            // A null argument falls back to the localized default strategy, so the field is never
            // null after construction.
            _messageStrategy = messageStrategy ?? new WarningMessageStrategy();
        }

        /// <inheritdoc />
        public bool Validate(IEnumerable<IAction> actions, out string warningMessage)
        {
            // Materialized once so the Where and All passes both see the same items, and a lazy or
            // single-use sequence is not enumerated twice.
            var actionArray = actions.ToArray();
            // One line per invalid action, in input order; when every action is valid, or the
            // input is empty, the message is an empty string.
            warningMessage = string.Join(Environment.NewLine, actionArray.Where(a => a.IsValid == false)
                                                                         .Select(GetWarningMessage));
            // All is true for an empty input, so an empty batch validates with no warning.
            return actionArray.All(a => a.IsValid);
        }

        /// <summary>
        /// The unsupported-media pattern sits before the general MediaAction case so it gets its
        /// own message; other media use the live video input's long name when the whole chain is
        /// non-null, else the action's Name. Unmatched types fall to Default.
        /// </summary>
        private string GetWarningMessage(IAction action) =>
            action switch
            {
                MediaAction { Media: Media.UnsupportedMedia } => _messageStrategy.UnsupportedMedia(),
                MediaAction mediaAction => _messageStrategy.Media(mediaAction.LiveVideo?.LiveVideo?.Input?.LongName ?? mediaAction.Name),
                StageAction => _messageStrategy.Stage(),
                TimerAction => _messageStrategy.Timer(),
                AudienceLookAction audienceLookAction => _messageStrategy.Look(audienceLookAction.LookName),
                CommunicationAction => _messageStrategy.Communication(),
                PropAction => _messageStrategy.Prop(),
                MessageAction => _messageStrategy.Message(),
                AudioInputAction => _messageStrategy.AudioInput(),
                PlaylistAction => _messageStrategy.Playlist(),
                SlideAction slideAction => _messageStrategy.MediaFill(GetInvalidMediaFillElements(slideAction).FirstOrDefault()),
                MacroAction => _messageStrategy.Macro(),
                ClearGroupAction => _messageStrategy.ClearGroup(),
                CaptureAction captureAction => _messageStrategy.Capture(captureAction.Capture),
                _ => _messageStrategy.Default(action.ActionType),
            };

        /// <summary>
        /// Only the first returned name is used in the slide message; with no invalid elements,
        /// FirstOrDefault passes null to MediaFill.
        /// </summary>
        private static IEnumerable<string> GetInvalidMediaFillElements(SlideAction slideAction)
        {
            // A null slide yields an empty sequence rather than throwing.
            if (slideAction == null)
                return [];

            // Item1 supplies the element's name and Item2 the media whose IsValid is tested.
            var fillElements = slideAction.FindMedia()
                                          .Where(e => e.Item2.IsValid == false)
                                          .Select(e => e.Item1.Name);

            var textElements = slideAction.FindTextMedia()
                                          .Where(e => e.Item2.IsValid == false)
                                          .Select(e => e.Item1.Name);

            // Union drops duplicate names and keeps fill names first, e.g. fill A,B and text B,C
            // give A,B,C, so the message names A.
            return fillElements.Union(textElements);
        }
    }

    /// <summary>
    /// Implements <see cref="IWarningMessageStrategy"/> using localized string resources.
    /// </summary>
    public class WarningMessageStrategy : IWarningMessageStrategy
    {
        /// <inheritdoc />
        public string AudioInput() =>
            Pro.Localization.LocalizedStrings.Get("AUDIO_INPUT_ACTION_ERROR_tooltip");

        /// <inheritdoc />
        public string Playlist() =>
            Pro.Localization.LocalizedStrings.Get("PLAYLIST_ACTION_ERROR_tooltip");

        /// <inheritdoc />
        public string Media(string name) =>
            Pro.Localization.LocalizedStrings.Get("PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_tooltip", name);

        /// <inheritdoc />
        public string UnsupportedMedia() =>
            Pro.Localization.LocalizedStrings.Get("PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_UNSUPPORTED_TYPE_tooltip");

        /// <inheritdoc />
        public string MediaFill(string name) =>
            Pro.Localization.LocalizedStrings.Get("PRESENTATION_SLIDE_ACTION_VALIDATION_ELEMENT_MISSING_MEDIA_ERROR_tooltip", name);

        /// <inheritdoc />
        public string Stage() =>
            Pro.Localization.LocalizedStrings.Get("PRESENTATION_STAGE_ACTION_VALIDATION_ERROR_tooltip");

        /// <inheritdoc />
        public string Timer() =>
            Pro.Localization.LocalizedStrings.Get("PRESENTATION_TIMER_ACTION_VALIDATION_ERROR_tooltip");

        /// <inheritdoc />
        public string Look(string name) =>
            Pro.Localization.LocalizedStrings.Get("PRESENTATION_LOOK_ACTION_VALIDATION_ERROR_tooltip", name);

        /// <inheritdoc />
        public string Communication() =>
            Pro.Localization.LocalizedStrings.Get("PRESENTATION_COMMUNICATION_ACTION_VALIDATION_ERROR_tooltip");

        /// <inheritdoc />
        public string Prop() =>
            Pro.Localization.LocalizedStrings.Get("PRESENTATION_PROP_ACTION_VALIDATION_ERROR_tooltip");

        /// <inheritdoc />
        public string Message() =>
            Pro.Localization.LocalizedStrings.Get("PRESENTATION_MESSAGE_ACTION_VALIDATION_ERROR_tooltip");

        /// <inheritdoc />
        public string Macro() =>
            Pro.Localization.LocalizedStrings.Get("PRESENTATION_MACRO_ACTION_VALIDATION_ERROR_tooltip");

        /// <inheritdoc />
        public string ClearGroup() =>
            Pro.Localization.LocalizedStrings.Get("PRESENTATION_CLEAR_GROUP_ACTION_VALIDATION_ERROR_tooltip");

        /// <inheritdoc />
        public string Capture(Capture.ICapture capture)
        {
            // Only a start capture carries a preset whose name goes into the message.
            if (capture is Capture.CaptureStart captureStart)
                return Pro.Localization.LocalizedStrings.Get("CAPTURE_ACTION_INVALID_tooltip", captureStart.PresetIdentifier.Name);

            // Any other capture kind yields an empty string, which still takes a line in the
            // joined warning.
            return string.Empty;
        }

        /// <inheritdoc />
        public string Default(ActionType actionType) =>
            nameof(ActionType);
    }
}
