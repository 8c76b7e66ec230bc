using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using Pro.DO.Token;
using Pro.DO.Transitions;
using Pro.UI.Components;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Timer;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels
{
    /// <summary>
    /// Contract for the messages panel: editing, showing and clearing on-screen messages, their
    /// tokens and timers, and undo tracking.
    /// </summary>
    public interface IMessagesVM : INotifyPropertyChanged
    {
        #region Message Properties

        /// <summary>
        /// Times at which the messages will clear themselves. A time of <see cref="TimeSlice.Zero"/> requires a user action to clear.
        /// </summary>
        IReadOnlyList<TimeSlice> RemoveTimes { get; }

        /// <summary>
        /// All messages rendered on the screen currently. May differ from <see cref="Messages"/> due to transitions or networkmessages.
        /// </summary>
        IEnumerable<Message> ActiveMessages { get; }

        /// <summary>
        /// Whether the user interface is propmpting editing of the message text.
        /// </summary>
        bool IsEditing { get; set; }

        /// <summary>
        /// Text of the current message
        /// </summary>
        string Text { get; set; }

        /// <summary>
        /// Whether the message can be controlled via networkmessages.
        /// </summary>
        bool IsVisibleOnNetwork { get; set; }

        /// <summary>
        /// The message collection to manage.
        /// </summary>
        MessageCollection Messages { get; }

        /// <summary>
        /// Whether there are messages currently showing
        /// </summary>
        bool HasMessages { get; }

        /// <summary>
        /// The template to use while showing this message.
        /// </summary>
        TemplateSlide SelectedTemplate { get; }

        /// <summary>
        /// Tokens which will be shown in the ui.
        /// </summary>
        TokenCollection<MessageTokenBase> AvailableTokens { get; }

        /// <summary>
        /// All timers that can be used in a message.
        /// </summary>
        IEnumerable<TimerToken> Timers { get; }

        /// <summary>
        /// Message currently showing on the screen.
        /// </summary>
        Message ActiveMessage { get; set; }

        /// <summary>
        /// All tokens for the current message
        /// </summary>
        IEnumerable<MessageTokenBase> ActiveMessageTokens { get; }

        /// <summary>
        /// All selected messages.
        /// </summary>
        Message SelectedMessage { get; set; }
        /// <summary>
        /// Multi-selection set; SelectedMessage is the single focused item, while clipboard and
        /// clear-selected commands can act on this set.
        /// </summary>
        ObservableCollection<Message> SelectedMessages { get; }

        /// <summary>
        /// Handles transitions of messages.
        /// </summary>
        TransitionHandler TransitionHandler { get; }

        /// <summary>
        /// Chosen transition type for messages to use.
        /// </summary>
        TransitionParameters SelectedTransition { get; set; }

        /// <summary>
        /// All timers which can be referenced in a message.
        /// </summary>
        TimerCollection TimerCollection { get; }

        /// <summary>
        /// Set so the next item added enters rename mode straight away.
        /// </summary>
        bool RenameNextItem { get; set; }

        /// <summary>
        /// Text typed for a custom token, used together with AddCustomTokenCommand.
        /// </summary>
        string AddTokenText { get; set; }

        #endregion

        #region Commands

        ICommand AddMessageCommand { get; }
        ICommand ShowMessageCommand { get; }
        ICommand ClearMessageCommand { get; }
        ICommand ClearSelectedMessagesCommand { get; }

        /// <summary>
        /// Timer commands take the timer data to act on as their parameter, so one command instance
        /// serves every timer token.
        /// </summary>
        ICommand<TimerData> StartCommand { get; }
        ICommand<TimerData> StopCommand { get; }
        ICommand<TimerData> ResetCommand { get; }

        ICommand<TemplateSlide> SelectTemplateCommand { get; }
        ICommand ClearAllMessagesCommand { get; }
        /// <summary>
        /// Changes how shown messages are cleared; pairs with SetMessageClearTimeCommand, whose
        /// zero time means a user must clear manually.
        /// </summary>
        ICommand<MessageClearType> SetMessageClearTypeCommand { get; }
        ICommand<TimeSlice> SetMessageClearTimeCommand { get; }

        ICommand OpenNetworkMessagesCommand { get; }
        ICommand GotFocusCommand { get; }
        /// <summary>
        /// Bracket a document edit; the bool parameter is passed through to the implementation.
        /// </summary>
        ICommand<bool> DocumentChangeStartedCommand { get; }
        ICommand<bool> DocumentChangeEndedCommand { get; }
        ICommand<Message> SelectMessageCommand { get; }

        ICommand CutCommand { get; }
        ICommand CopyCommand { get; }
        ICommand PasteCommand { get; }
        ICommand DuplicateCommand { get; }
        ICommand DeleteCommand { get; }

        /// <summary>
        /// Inserts a predefined token into the message text, while AddCustomTokenCommand takes the
        /// custom token as a string.
        /// </summary>
        ICommand<MessageTokenBase> AddTokenCommand { get; }
        ICommand<string> AddCustomTokenCommand { get; }
        #endregion

        /// <summary>
        /// Keeps track of changes.
        /// </summary>
        event Action<UndoStack> StackChanged;
    }
}
