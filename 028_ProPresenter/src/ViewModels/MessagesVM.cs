/*
 * The messages panel view model keeps the shown messages in step with the core manager. Commands
 * ask the manager to trigger or clear a message. The manager's MessageTriggered, MessageCleared
 * and AllCleared events are the only path that updates _activeMessages and ActiveMessage.
 * SelectedMessage is the message the editor binds to: Text, IsVisibleOnNetwork, tokens and
 * template all forward to it, and setting it raises their change notices. SelectedMessages holds
 * the multi-selection used by clipboard, duplicate and delete, put into collection order where
 * order matters. Automatic clearing is armed on each trigger and disarmed on each clear, with at
 * most one pending cancellation per message.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using Pro.DO.Token;
using Pro.DO.Transitions;
using Pro.DO.Utility;
using Pro.Localization;
using Pro.UI.Components;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.InputActionMap;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Timer;
using ProPresenter.UI;
using ProPresenter.UI.ViewModels;
using ProtoTemplateIdentification = Pro.SerializationInterop.RVProtoData.TemplateIdentification;

namespace ProPresenter.ViewModels;

/// <summary>
/// The messages panel: the message collection, the message being edited, its tokens and
/// template, showing and clearing messages (by hand, after a time, or once their timers end) and
/// the timers they name.
/// </summary>
public class MessagesVM : LinkedNotifyPropertyChangedBase, IMessagesVM
{
    /// <summary>
    /// The choices offered through RemoveTimes; the zero entry stands for manual clearing, since
    /// SetMessageClearTimeCommand maps zero to Manual and every other value to AfterTime.
    /// </summary>
    private static readonly IReadOnlyList<TimeSlice> ClearTimes =
        [TimeSlice.Zero, TimeSlice.FromSeconds(5), TimeSlice.FromSeconds(10), TimeSlice.FromSeconds(15), TimeSlice.FromSeconds(30), TimeSlice.FromMinutes(1)];

    private readonly IInternalCoreManager _manager;
    private readonly IProPresenterResourceService _resources;
    private readonly INetwork _network;
    /// <summary>
    /// Messages the manager reports as showing, in first-trigger order; a retriggered message keeps
    /// its place, and the last entry takes over as ActiveMessage when the active one is cleared.
    /// </summary>
    private readonly List<Message> _activeMessages = [];
    /// <summary>
    /// One cancellation source per message with a timed clear pending; ScheduleClear and
    /// CancelClear replace or remove the entry, so a message never has two timed clears at once.
    /// </summary>
    private readonly Dictionary<Message, CancellationTokenSource> _pendingClears = new();
    private Message? _activeMessage;
    private Message? _selectedMessage;
    private bool _isEditing;
    private bool _renameNextItem;
    private string _addTokenText = string.Empty;

    public event Action<UndoStack>? StackChanged;

    public MessagesVM(IInternalCoreManager manager, IProPresenterResourceService resources, ITimerCollection timers,
        INetwork network, IInputActions inputActions)
    {
        _manager = manager;
        _resources = resources;
        _network = network;
        Messages = resources.Messages;
        TimerCollection = (TimerCollection)timers;
        AvailableTokens = new TokenCollection<MessageTokenBase>();
        AvailableTokens.Add(new ClockToken());
        // The handler starts on the stored or cut transition, and every finalized choice is
        // written back through SelectedTransition, which keeps it on the manager.
        TransitionHandler = new TransitionHandler(resources.Transitions, null);
        TransitionHandler.ActivateTransition(SelectedTransition);
        TransitionHandler.TransitionFinalized += t => SelectedTransition = t;

        // Going through the setter also puts the first message into SelectedMessages; on an empty
        // collection this stays null.
        SelectedMessage = Messages.FirstOrDefault();

        // None of the commands change _activeMessages directly; it changes only when the manager
        // raises these events.
        _manager.MessageTriggered += OnMessageTriggered;
        _manager.MessageCleared += OnMessageCleared;
        _manager.AllCleared += OnAllCleared;
        // HasMessages is computed on read, so it needs an explicit notice whenever the collection
        // changes.
        Messages.CollectionChanged += (_, _) => OnPropertyChanged(nameof(HasMessages));

        AddMessageCommand = new RelayCommand(OnAddMessage);
        ShowMessageCommand = new RelayCommand(() => Show(SelectedMessage), () => SelectedMessage != null);
        ClearMessageCommand = new RelayCommand(() => Clear(ActiveMessage), () => ActiveMessage != null);
        ClearSelectedMessagesCommand = new RelayCommand(() => SelectedMessages.ToList().ForEach(Clear), () => SelectedMessages.Any());
        StartCommand = new RelayCommand<TimerData>(t => TriggerTimer(t, TimerActionType.Start), t => t != null);
        StopCommand = new RelayCommand<TimerData>(t => TriggerTimer(t, TimerActionType.Stop), t => t != null);
        ResetCommand = new RelayCommand<TimerData>(t => TriggerTimer(t, TimerActionType.Reset), t => t != null);
        SelectTemplateCommand = new RelayCommand<TemplateSlide>(OnSelectTemplate, t => t != null && SelectedMessage != null);
        ClearAllMessagesCommand = new RelayCommand(() => _manager.ClearMessages(TriggerSource.Application));
        // The canExecute check keeps SelectedMessage non-null when this runs through the command.
        SetMessageClearTypeCommand = new RelayCommand<MessageClearType>(type => SelectedMessage.ClearType = type, _ => SelectedMessage != null);
        SetMessageClearTimeCommand = new RelayCommand<TimeSlice>(time =>
        {
            SelectedMessage.TimeToRemove = time;
            // Example: choosing 10 seconds stores 10 s and sets AfterTime; choosing zero stores
            // zero and sets Manual.
            SelectedMessage.ClearType = time == TimeSlice.Zero ? MessageClearType.Manual : MessageClearType.AfterTime;
        }, _ => SelectedMessage != null);
        GotFocusCommand = new RelayCommand(() => StackChanged?.Invoke(Messages.UndoStack));
        // Token change tracking on the collection stays off from the start of a document edit
        // until DocumentChangeEndedCommand turns it back on; the bool argument is not read.
        DocumentChangeStartedCommand = new RelayCommand<bool>(_ => Messages.IgnoreTokenChanges = true);
        DocumentChangeEndedCommand = new RelayCommand<bool>(_ => Messages.IgnoreTokenChanges = false);
        SelectMessageCommand = new RelayCommand<Message>(m => SelectedMessage = m, m => m != null);
        // Ordering puts the clipboard contents in collection order rather than the order the user
        // selected them.
        CutCommand = new RelayCommand(() => ClipboardManagerHelper.CutFromCollection(Messages, Ordered(SelectedMessages)), () => SelectedMessages.Any());
        CopyCommand = new RelayCommand(() => ClipboardManagerHelper.CopyFromCollection(Ordered(SelectedMessages)), () => SelectedMessages.Any());
        PasteCommand = new RelayCommand(OnPaste, () => ClipboardManagerHelper.CanPasteIntoCollection<Message>());
        DuplicateCommand = new RelayCommand(OnDuplicate, () => SelectedMessages.Any());
        DeleteCommand = new RelayCommand(OnDelete, () => SelectedMessages.Any());
        AddTokenCommand = new RelayCommand<MessageTokenBase>(OnAddToken, t => t != null && SelectedMessage != null);
        AddCustomTokenCommand = new RelayCommand<string>(OnAddCustomToken, n => !string.IsNullOrWhiteSpace(n) && SelectedMessage != null);
        OpenNetworkMessagesCommand = new RelayCommand(() => inputActions.ProMenu.Network.BindCommand.Execute(null));
    }

    public IReadOnlyList<TimeSlice> RemoveTimes => ClearTimes;
    public IEnumerable<Message> ActiveMessages => _activeMessages;
    public MessageCollection Messages { get; }
    public bool HasMessages => Messages.Any();
    public TemplateSlide SelectedTemplate => SelectedMessage?.SelectedTemplate!;
    public TokenCollection<MessageTokenBase> AvailableTokens { get; }
    /// <summary>
    /// New TimerToken objects are built on every read, one per timer, from its ID and name.
    /// </summary>
    public IEnumerable<TimerToken> Timers => TimerCollection.Select(t => new TimerToken(t.ID, t.Name));
    public TimerCollection TimerCollection { get; }
    public IEnumerable<MessageTokenBase> ActiveMessageTokens => SelectedMessage?.Tokens ?? Enumerable.Empty<MessageTokenBase>();
    public ObservableCollection<Message> SelectedMessages { get; } = [];
    public TransitionHandler TransitionHandler { get; }
    /// <summary>
    /// Messages shown on the network need the network on; the tooltip says so while it is off.
    /// </summary>
    public string NetworkMessagesTooltip => _network.EnableNetwork ? string.Empty : LocalizedStrings.Get("MESSAGE_NETWORK_NOT_ENABLED");

    public TransitionParameters SelectedTransition
    {
        // The manager's stored transition wins; without one, the cut preset's parameters from the
        // transition set are used.
        get => _manager.MessagesTransition ?? TransitionHandler?.Set.CutTransition?.Preset.Parameters!;
        set
        {
            _manager.MessagesTransition = value;
            OnPropertyChanged(nameof(SelectedTransition));
        }
    }

    public bool IsEditing { get => _isEditing; set => SetValue(nameof(IsEditing), ref _isEditing, value); }

    public bool RenameNextItem { get => _renameNextItem; set => SetValue(nameof(RenameNextItem), ref _renameNextItem, value); }

    public string AddTokenText { get => _addTokenText; set => SetValue(nameof(AddTokenText), ref _addTokenText, value); }

    public string Text
    {
        get => SelectedMessage?.Text ?? string.Empty;
        set
        {
            // Writing only on a real change keeps identical text from raising a notice.
            if (SelectedMessage != null && SelectedMessage.Text != value)
            {
                SelectedMessage.Text = value;
                OnPropertyChanged(nameof(Text));
            }
        }
    }

    public bool IsVisibleOnNetwork
    {
        get => SelectedMessage?.IsVisibleOnNetwork ?? false;
        set
        {
            if (SelectedMessage != null && SelectedMessage.IsVisibleOnNetwork != value)
            {
                SelectedMessage.IsVisibleOnNetwork = value;
                OnPropertyChanged(nameof(IsVisibleOnNetwork));
            }
        }
    }

    public Message ActiveMessage
    {
        get => _activeMessage!;
        set => SetValue(nameof(ActiveMessage), ref _activeMessage, value);
    }

    public Message SelectedMessage
    {
        get => _selectedMessage!;
        set
        {
            // SetValue returns false when the value is unchanged, and then none of the dependent
            // notices below are raised.
            if (!SetValue(nameof(SelectedMessage), ref _selectedMessage, value))
            {
                return;
            }
            // Selecting a message already in the multi-selection keeps that selection; any other
            // message collapses it to just itself, and null leaves it as it is.
            if (value != null && !SelectedMessages.Contains(value))
            {
                SelectedMessages.Clear();
                SelectedMessages.Add(value);
            }
            OnPropertyChanged(nameof(Text));
            OnPropertyChanged(nameof(IsVisibleOnNetwork));
            OnPropertyChanged(nameof(SelectedTemplate));
            OnPropertyChanged(nameof(ActiveMessageTokens));
            OnPropertyChanged(nameof(NetworkMessagesTooltip));
        }
    }

    public ICommand AddMessageCommand { get; }
    public ICommand ShowMessageCommand { get; }
    public ICommand ClearMessageCommand { get; }
    public ICommand ClearSelectedMessagesCommand { get; }
    public ICommand<TimerData> StartCommand { get; }
    public ICommand<TimerData> StopCommand { get; }
    public ICommand<TimerData> ResetCommand { get; }
    public ICommand<TemplateSlide> SelectTemplateCommand { get; }
    public ICommand ClearAllMessagesCommand { get; }
    public ICommand<MessageClearType> SetMessageClearTypeCommand { get; }
    public ICommand<TimeSlice> SetMessageClearTimeCommand { get; }
    public ICommand OpenNetworkMessagesCommand { get; }
    public ICommand GotFocusCommand { get; }
    public ICommand<bool> DocumentChangeStartedCommand { get; }
    public ICommand<bool> DocumentChangeEndedCommand { get; }
    public ICommand<Message> SelectMessageCommand { get; }
    public ICommand CutCommand { get; }
    public ICommand CopyCommand { get; }
    public ICommand PasteCommand { get; }
    public ICommand DuplicateCommand { get; }
    public ICommand DeleteCommand { get; }
    public ICommand<MessageTokenBase> AddTokenCommand { get; }
    public ICommand<string> AddCustomTokenCommand { get; }

    /// <summary>
    /// Example: Messages [A, B, C] with selection [C, A] gives [A, C]; ToArray takes a snapshot so
    /// later collection changes cannot reorder it.
    /// </summary>
    private IEnumerable<Message> Ordered(IEnumerable<Message> messages) => messages.OrderBy(m => Messages.IndexOf(m)).ToArray();

    private void OnAddMessage()
    {
        // Set before the new message is selected, so the flag is already true when the selection
        // notice fires.
        RenameNextItem = true;
        SelectedMessage = Messages.AddNewMessage();
    }

    private void Show(Message? message)
    {
        if (message == null)
        {
            return;
        }
        _manager.TriggerMessage(message, TriggerSource.Application);
    }

    private void Clear(Message? message)
    {
        if (message != null)
        {
            _manager.ClearMessage(message, TriggerSource.Application);
        }
    }

    private void OnMessageTriggered(Message message)
    {
        // A retrigger adds no duplicate but still becomes ActiveMessage and reschedules its clear,
        // which restarts any timed clear from this moment.
        if (!_activeMessages.Contains(message))
        {
            _activeMessages.Add(message);
        }
        ActiveMessage = message;
        OnPropertyChanged(nameof(ActiveMessages));
        ScheduleClear(message);
    }

    private void OnMessageCleared(Message message)
    {
        // Cancelling first keeps a pending timed clear from firing later for a message that is
        // already gone.
        CancelClear(message);
        _activeMessages.Remove(message);
        if (ActiveMessage == message)
        {
            // Falls back to the most recently added message still showing, or null when none
            // remain.
            ActiveMessage = _activeMessages.LastOrDefault()!;
        }
        OnPropertyChanged(nameof(ActiveMessages));
    }

    private void OnAllCleared()
    {
        // Iterates a copy because OnMessageCleared removes entries from _activeMessages during the
        // loop.
        foreach (var message in _activeMessages.ToList())
        {
            OnMessageCleared(message);
        }
    }

    /// <summary>
    /// A message whose clear type is AfterTime clears itself once its time to remove has passed;
    /// AfterTimers clears it once every timer of the collection its text names has stopped.
    /// </summary>
    private void ScheduleClear(Message message)
    {
        CancelClear(message);
        // A zero time means no timer at all, even when the clear type is AfterTime.
        if (message.ClearType == MessageClearType.AfterTime && message.TimeToRemove > TimeSlice.Zero)
        {
            var cancel = new CancellationTokenSource();
            _pendingClears[message] = cancel;
            // Captured on the triggering thread so the clear is posted back to it when a context
            // exists; the continuation itself runs on the thread pool.
            var context = SynchronizationContext.Current;
            // Example: a TimeToRemove of 15 s starts a 15 s delay; a CancelClear before then
            // cancels the delay task, and the continuation sees IsCanceled and does nothing.
            _ = Task.Delay(TimeSpan.FromSeconds(message.TimeToRemove.TotalSeconds), cancel.Token).ContinueWith(t =>
            {
                if (!t.IsCanceled)
                {
                    if (context != null)
                    {
                        context.Post(_ => Clear(message), null);
                    }
                    else
                    {
                        Clear(message);
                    }
                }
            }, TaskScheduler.Default);
        }
        else if (message.ClearType == MessageClearType.AfterTimers)
        {
            // Timer tokens whose UUID matches no timer in the collection are dropped; if none
            // match, no handler is attached and the message stays until cleared another way.
            var timers = message.Tokens.OfType<TimerToken>().Select(t => TimerCollection.FirstOrDefault(d => d.ID == t.TimerUuid)).Where(t => t != null).ToList();
            foreach (var timer in timers)
            {
                timer!.Source.PropertyChanged += OnTimerChanged;
            }

            void OnTimerChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
            {
                // Only IsTimerRunning changes count; once every found timer is stopped, the
                // handler detaches from all of them before clearing, so it fires just once.
                if (e.PropertyName == nameof(TimerBase.IsTimerRunning) && timers.All(t => !t!.Source.IsTimerRunning))
                {
                    timers.ForEach(t => t!.Source.PropertyChanged -= OnTimerChanged);
                    Clear(message);
                }
            }
        }
    }

    private void CancelClear(Message message)
    {
        // Remove with out takes the source and drops the entry in one step; with nothing pending
        // this does nothing.
        if (_pendingClears.Remove(message, out var cancel))
        {
            cancel.Cancel();
            cancel.Dispose();
        }
    }

    private void TriggerTimer(TimerData? timer, TimerActionType action)
    {
        if (timer != null)
        {
            // The action is passed with a zero time slice.
            _manager.TriggerTimerAction(timer, action, TriggerSource.Application, TimeSlice.Zero);
        }
    }

    /// <summary>
    /// A message takes its template only through its stored form, so the template is set by
    /// loading the message back with the new template named in it.
    /// </summary>
    private void OnSelectTemplate(TemplateSlide? template)
    {
        var message = SelectedMessage;
        if (template == null || message == null)
        {
            return;
        }
        // The stored form gets the template's UUID and name, and loading it back applies that
        // template to the same message object.
        var stored = message.Serialize();
        stored.Template = new ProtoTemplateIdentification { SlideUuid = template.ID.ToUUID(), SlideName = template.Name };
        message.Deserialize(stored);
        OnPropertyChanged(nameof(SelectedTemplate));
    }

    private void OnPaste()
    {
        // Example: selected messages at indices 1 and 3 paste at 4; with nothing selected the
        // paste appends at the end.
        var index = SelectedMessages.Any() ? SelectedMessages.Max(m => Messages.IndexOf(m)) + 1 : Messages.Count;
        var pasted = ClipboardManagerHelper.PasteIntoCollection<MessageCollection, Message>(Messages, index).ToList();
        SelectedMessages.Clear();
        pasted.ForEach(SelectedMessages.Add);
        // Because the last pasted message is already in SelectedMessages, selecting it keeps the
        // whole pasted set selected.
        SelectedMessage = pasted.LastOrDefault()!;
    }

    private void OnDuplicate()
    {
        var ordered = Ordered(SelectedMessages).ToList();
        // Clones go right after the last selected message in collection order; example: selections
        // at 0 and 2 put their clones at 3 and 4, in the same order.
        var index = Messages.IndexOf(ordered.Last()) + 1;
        foreach (var clone in ordered.Select(m => m.Clone()))
        {
            Messages.InsertMessage(clone, index++);
        }
    }

    private void OnDelete()
    {
        var removed = SelectedMessages.ToList();
        // Each message is cleared before removal so nothing deleted stays on screen.
        removed.ForEach(Clear);
        Messages.RemoveMessages(removed);
        SelectedMessages.Clear();
        // Selection moves to the first remaining message, or null when the collection is empty.
        SelectedMessage = Messages.FirstOrDefault()!;
    }

    private void OnAddToken(MessageTokenBase? token)
    {
        if (token == null || SelectedMessage == null)
        {
            return;
        }
        // Cloning leaves the offered token untouched and gives the message its own instance.
        var added = (MessageTokenBase)token.Clone();
        SelectedMessage.Tokens.Add(added);
        // Example: a token with ID abc appends "${abc}" to the text; going through the Text setter
        // raises its notice.
        Text += "${" + added.ID + "}";
        OnPropertyChanged(nameof(ActiveMessageTokens));
    }

    private void OnAddCustomToken(string? name)
    {
        if (string.IsNullOrWhiteSpace(name) || SelectedMessage == null)
        {
            return;
        }
        // A custom token is a text token with the given name and an empty value, added the same
        // way as a listed token.
        OnAddToken(new TextToken(name, string.Empty));
        AddTokenText = string.Empty;
    }
}
