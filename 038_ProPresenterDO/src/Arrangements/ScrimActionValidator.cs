/*
 * Checks a set of actions and builds one warning text from the invalid ones. Each invalid action
 * gets one localized message, chosen by its runtime type. The messages come from an
 * IWarningMessageStrategy, which can be injected for tests. Otherwise the default
 * WarningMessageStrategy looks them up by localization key.
 */
using Pro.DO.Triggering;
using Pro.Localization;

using ProPresenter.DO.Actions;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;

using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.DO.Arrangements {
    public class ScrimActionValidator : IScrimActionValidator
    {
        private readonly IWarningMessageStrategy _messageStrategy;

        /// <summary>
        /// Passing null, or omitting the argument, selects the default WarningMessageStrategy.
        /// </summary>
        public ScrimActionValidator(IWarningMessageStrategy messageStrategy = null)
        {
            _messageStrategy = messageStrategy ?? new WarningMessageStrategy();
        }

        /// <summary>
        /// Produces one message per invalid action, in input order, joined by Environment.NewLine.
        /// It returns true only when every action is valid. Example: actions [valid, invalid,
        /// invalid] give a two-line message and false. An empty input gives an empty message and
        /// true. The actions are enumerated twice, once here and once for the return value.
        /// </summary>
        public bool Validate(IEnumerable<ActionBase> actions, out string warningMessage)
        {
            warningMessage = string.Join(System.Environment.NewLine,
                actions.Where(a => !a.IsValid).Select(GetWarningMessage));

            return actions.All(a => a.IsValid);
        }

        /// <summary>
        /// The cases are tested top to bottom and the first type match wins. Any type not listed
        /// falls through to Default, which receives the action's ActionType.
        /// </summary>
        private string GetWarningMessage(ActionBase action)
        {
            switch (action)
            {
                case MediaAction mediaAction: return _messageStrategy.Media(mediaAction.Name);
                case StageAction _: return _messageStrategy.Stage();
                case TimerAction _: return _messageStrategy.Timer();
                case AudienceLookAction _: return _messageStrategy.Look();
                case CommunicationAction _: return _messageStrategy.Communication();
                case PropAction _: return _messageStrategy.Prop();
                case MessageAction _: return _messageStrategy.Message();
                case AudioInputAction _: return _messageStrategy.AudioInput();
                case PlaylistAction _: return _messageStrategy.Playlist();
                // Names only the first element whose media fill is invalid. If none is invalid,
                // FirstOrDefault passes null as the name.
                case SlideAction slideAction: return _messageStrategy.MediaFill(GetInvalidMediaFillElements(slideAction).FirstOrDefault());
            }

            return _messageStrategy.Default(action.ActionType);
        }

        /// <summary>
        /// FindMedia yields pairs of an element (Item1, whose Name is used) and its fill (Item2,
        /// whose IsValid is checked). The result is lazy and is enumerated by the caller.
        /// </summary>
        private static IEnumerable<string> GetInvalidMediaFillElements(SlideAction slideAction)
        {
            return slideAction.FindMedia().Where(e => !e.Item2.IsValid).Select(e => e.Item1.Name);
        }
    }

    public interface IScrimActionValidator {
        bool Validate(IEnumerable<ActionBase> actions, out string warningMessage);
    }

    /// <summary>
    /// Every method returns a localized tooltip by key. Media and MediaFill pass the given name as
    /// a format argument.
    /// </summary>
    public class WarningMessageStrategy : IWarningMessageStrategy
    {
        public string AudioInput()
        {
            return LocalizedStrings.Get("AUDIO_INPUT_ACTION_ERROR_tooltip");
        }

        public string Playlist()
        {
            return LocalizedStrings.Get("PLAYLIST_ACTION_ERROR_tooltip");
        }

        public string Media(string name)
        {
            return LocalizedStrings.Get("PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_tooltip", name);
        }

        public string MediaFill(string name)
        {
            return LocalizedStrings.Get("PRESENTATION_SLIDE_ACTION_VALIDATION_ELEMENT_MISSING_MEDIA_ERROR_tooltip", name);
        }

        public string Stage()
        {
            return LocalizedStrings.Get("PRESENTATION_STAGE_ACTION_VALIDATION_ERROR_tooltip");
        }

        public string Timer()
        {
            return LocalizedStrings.Get("PRESENTATION_TIMER_ACTION_VALIDATION_ERROR_tooltip");
        }

        public string Look()
        {
            return LocalizedStrings.Get("PRESENTATION_LOOK_ACTION_VALIDATION_ERROR_tooltip");
        }

        public string Communication()
        {
            return LocalizedStrings.Get("PRESENTATION_COMMUNICATION_ACTION_VALIDATION_ERROR_tooltip");
        }

        public string Prop()
        {
            return LocalizedStrings.Get("PRESENTATION_PROP_ACTION_VALIDATION_ERROR_tooltip");
        }

        public string Message()
        {
            return LocalizedStrings.Get("PRESENTATION_MESSAGE_ACTION_VALIDATION_ERROR_tooltip");
        }

        /// <summary>
        /// The returned text is the name of the ActionType enum type itself. It is the same for
        /// every argument value.
        /// </summary>
        public string Default(Pro.DO.Triggering.ActionType actionType)
        {
            return typeof(Pro.DO.Triggering.ActionType).Name;
        }
    }

    public interface IWarningMessageStrategy {
        string AudioInput();
        string Playlist();
        string Media(string name);
        string MediaFill(string name);
        string Stage();
        string Timer();
        string Look();
        string Communication();
        string Prop();
        string Message();
        string Default(Pro.DO.Triggering.ActionType actionType);
    }
}
