/*
 * Contract for the messages panel view model. It holds the message collection and its selection,
 * the message being edited or shown, its template, tokens and timers, and a transition for showing
 * messages. Commands cover adding, showing and clearing messages, timer control, token insertion
 * and cut, copy, paste, duplicate and delete. StackChanged passes an UndoStack to its subscribers.
 */
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using Pro.DO.Transitions;
using Pro.UI.Components;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Timer;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels
{
    public interface IMessagesVM : INotifyPropertyChanged
    {
        /// <summary>
        /// RemoveTimes is a read-only list of TimeSlice values, the same type that
        /// SetMessageClearTimeCommand takes as its parameter.
        /// </summary>
        IReadOnlyList<TimeSlice> RemoveTimes { get; }
        IEnumerable<Message> ActiveMessages { get; }
        bool IsEditing { get; set; }
        string Text { get; set; }
        bool IsVisibleOnNetwork { get; set; }
        MessageCollection Messages { get; }  
        bool HasMessages { get; }
        TemplateSlide SelectedTemplate { get; }
        Pro.DO.Token.TokenCollection<MessageTokenBase> AvailableTokens { get; }        
        IEnumerable<TimerToken> Timers { get; }
        Message ActiveMessage { get; set; }
        IEnumerable<MessageTokenBase> ActiveMessageTokens { get; }
        Message SelectedMessage { get; set; }
        /// <summary>
        /// SelectedMessages is a mutable observable collection, so views can push a multi-selection
        /// into it while SelectedMessage holds a single item.
        /// </summary>
        ObservableCollection<Message> SelectedMessages { get; }
        event Action<UndoStack> StackChanged;
        TransitionHandler TransitionHandler { get; }
        TransitionParameters SelectedTransition { get; set; }
        TimerCollection TimerCollection { get; }
        bool RenameNextItem { get; set; }
        string AddTokenText { get; set; }
        ICommand AddMessageCommand { get; }
        ICommand ShowMessageCommand { get; }
        ICommand ClearMessageCommand { get; }
        ICommand ClearSelectedMessagesCommand { get; }
        /// <summary>
        /// The start, stop and reset commands each take the TimerData they act on as their command
        /// parameter.
        /// </summary>
        ICommand<TimerData> StartCommand { get; }
        ICommand<TimerData> StopCommand { get; }
        ICommand<TimerData> ResetCommand { get; }
        ICommand<TemplateSlide> SelectTemplateCommand { get; }
        ICommand ClearAllMessagesCommand { get; }
        ICommand<MessageClearType> SetMessageClearTypeCommand { get; }
        ICommand<TimeSlice> SetMessageClearTimeCommand { get; }
        ICommand OpenNetworkMessagesCommand { get; }
        string NetworkMessagesTooltip { get; }
        ICommand GotFocusCommand { get; }
        /// <summary>
        /// These paired commands bracket a document change, and each takes a bool parameter.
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
        /// A token can be added from the available token collection, or as a custom token given as
        /// a string.
        /// </summary>
        ICommand<MessageTokenBase> AddTokenCommand { get; }
        ICommand<string> AddCustomTokenCommand { get; }
    }
}
