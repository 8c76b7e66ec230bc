/*
 * Backs the assistant chat panel. User actions become assistant commands sent through the
 * automation client, and the client's event stream becomes transcript updates. Most commands go
 * through SendAsync, which applies the returned state to Transcript. Every command body runs
 * inside RunAsync, which clears Error first and turns failures into Error text and a false result.
 * The flags _sending, _readingAttachments and _configuring, plus the _resolving set, stop
 * operations from overlapping and feed the command predicates, so each change to them is followed
 * by property notifications and a requery. StartAsync must run before events and account changes
 * are observed, and Dispose ends both subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Pro.Common.Background;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.CoreApplication.Automation;
using Pro.Common.Components;
using Pro.Common.HTTP;
using Pro.Localization.Services;
using Pro.UI.Components;
using Pro.UI.DialogService;
using ProPresenter.DO.Cache;
using ProPresenter.Controller.ProIntelligence;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Settings;
using ProPresenter.Controller.Automation;
using ProPresenter.Services.Automation;
using ProPresenter.UI.ViewModels.ProIntelligence;

namespace ProPresenter.ViewModels.ProIntelligence;

/// <summary>
/// Core events and registration changes are moved onto the UI dispatcher before they touch this
/// state, and command predicates read that state without locks.
/// </summary>
public sealed class ProIntelligenceVM : NotifyPropertyChangedBase, IProIntelligenceVM
{
    private readonly IAutomationClient _automation;
    private readonly IApp _app;
    private readonly IFlagService _flags;
    private readonly IMessageDialogService _dialogs;
    private readonly IRegistrationStateProvider _registration;
    /// <summary>
    /// Assigned by StartAsync and ended by Dispose. Each registration change triggers
    /// RefreshAccount.
    /// </summary>
    private IDisposable? _registrationSubscription;
    private readonly IUiDispatcher _dispatcher;
    private readonly IErrorReporter _errors;
    private readonly ILogger _logger;
    private readonly ILocalization _localization;
    private readonly IHyperlinkService _links;
    private readonly IAsyncExecutor _executor;
    private readonly IBitmapImageDecoder _imageDecoder;
    /// <summary>
    /// The null check means a retried StartAsync never subscribes to the event stream a second
    /// time.
    /// </summary>
    private IDisposable? _subscription;
    /// <summary>
    /// AttachAsync trims a selection to the room left under this cap, and CanAttach turns false
    /// once Attachments reaches it.
    /// </summary>
    private const int AttachmentLimit = 8;
    public const string ProIntelligenceUrl = "https://melvovio.com/prointelligence";
    /// <summary>
    /// Backs IsStopping. It stays set after a cancel is accepted until the transcript stops being
    /// busy.
    /// </summary>
    private bool _stopping;
    private bool _historyOpen;
    /// <summary>
    /// True while AttachAsync reads files. It blocks sending, choosing suggestions, reset, opening
    /// conversations and removing attachments, because placeholders are replaced by their position
    /// in the list.
    /// </summary>
    private bool _readingAttachments;
    /// <summary>
    /// True from the moment a prompt is added to the transcript until the ask command returns.
    /// </summary>
    private bool _sending;
    /// <summary>
    /// Set once StartAsync has attempted configuration and suggestions. _starting rejects a second
    /// call made while the first is still awaiting.
    /// </summary>
    private bool _started;
    private bool _starting;
    private string _draft = "";
    /// <summary>
    /// Holds the most recent prompt the assistant accepted; RecallPromptCommand copies it back into
    /// an empty Draft.
    /// </summary>
    private string _lastPrompt = "";
    private string _attachmentMessage = "";
    private string _error = "";
    /// <summary>
    /// Set when the event stream reports a lag. While it is set, the current conversation can be
    /// reopened from history to reload it; a successful open clears it.
    /// </summary>
    private bool _eventsLost;
    /// <summary>
    /// Holds entries whose approve or reject command is in flight, so CanResolve keeps a proposal
    /// from being answered twice while the first answer is pending.
    /// </summary>
    private readonly HashSet<ProIntelligenceEntry> _resolving = [];
    /// <summary>
    /// Guards SetEnabledAsync against re-entry, for example a registration refresh arriving during
    /// a manual toggle.
    /// </summary>
    private bool _configuring;
    /// <summary>
    /// When compact, the suggestion list stays hidden behind a link until SuggestionsExpanded is
    /// set.
    /// </summary>
    private bool _suggestionsCompact;
    private bool _suggestionsExpanded;
    private IReadOnlyList<ProIntelligenceSuggestion> _suggestions = [];
    /// <summary>
    /// Prebuilt panel bodies with localized text and an action command. BodyState picks one of them
    /// from the transcript's availability.
    /// </summary>
    private readonly ProIntelligenceBodyState _signedOut;
    private readonly ProIntelligenceBodyState _noEntitlement;

    /// <summary>
    /// Raised by SignInCommand; the handler decides how account settings are shown.
    /// </summary>
    public event Action? AccountSettingsRequested;

    public ObservableCollection<ProIntelligenceAttachmentVM> Attachments { get; } = new();
    public ObservableCollection<ProIntelligenceConversation> Conversations { get; } = new();

    public ProIntelligenceVM(
        IAutomationClient automation, IApp app, IFlagService flags,
        IUiDispatcher dispatcher, IErrorReporter errors, ILogger logger,
        ILocalization localization,
        IHyperlinkService links,
        IAsyncExecutor executor,
        IBitmapImageDecoder imageDecoder,
        IMessageDialogService dialogs, IRegistrationStateProvider registration)
    {
        _automation = automation;
        _app = app;
        _flags = flags;
        _dialogs = dialogs;
        _registration = registration;
        _dispatcher = dispatcher;
        _errors = errors;
        _logger = logger;
        _localization = localization;
        _links = links;
        _executor = executor;
        _imageDecoder = imageDecoder;
        // The transcript receives localization as delegates, so it can format text in the loaded
        // culture without depending on the service itself.
        Transcript = new ProIntelligenceTranscript(
            key => localization.Get(key),
            (key, values) => localization.Get(key, values),
            () => localization.LoadedCulture);
        // Mirrors transcript changes into derived properties. Busy, approval and configured
        // changes affect whether requests can start; enablement and availability changes affect
        // the panel body and configuration.
        Transcript.PropertyChanged += (_, args) =>
        {
            switch (args.PropertyName)
            {
                case nameof(ProIntelligenceTranscript.IsBusy) or nameof(ProIntelligenceTranscript.PendingApproval) or nameof(ProIntelligenceTranscript.IsConfigured):
                    // A stop counts as finished when the transcript is no longer busy, not when
                    // the cancel command returns, so IsStopping is cleared here.
                    if (!Transcript.IsBusy) IsStopping = false;
                    OnPropertyChanged(nameof(CanAttach));
                    OnPropertyChanged(nameof(CanChooseSuggestion));
                    // Command predicates read transcript state that WPF cannot observe on its own,
                    // so a requery is forced after each relevant change.
                    CommandManager.InvalidateRequerySuggested();
                    break;
            }
            switch (args.PropertyName)
            {
                case nameof(ProIntelligenceTranscript.IsEnabled) or nameof(ProIntelligenceTranscript.Availability):
                    OnPropertyChanged(nameof(CanOpen));
                    OnPropertyChanged(nameof(BodyState));
                    OnPropertyChanged(nameof(ShowWelcome));
                    OnPropertyChanged(nameof(ShowComposer));
                    OnPropertyChanged(nameof(CanConfigure));
                    OnPropertyChanged(nameof(IsEnabled));
                    OnPropertyChanged(nameof(NeedsSignIn));
                    OnPropertyChanged(nameof(NeedsEntitlement));
                    CommandManager.InvalidateRequerySuggested();
                    break;
            }
        };
        // BodyState depends on whether a notice entry already reports the current availability
        // failure, so any change to the entries can change it.
        Transcript.Entries.CollectionChanged += (_, _) =>
        {
            OnPropertyChanged(nameof(BodyState));
            OnPropertyChanged(nameof(ShowWelcome));
        };
        // The attachment count drives CanAttach, and the flags that guard attachment reads also
        // gate suggestions.
        Attachments.CollectionChanged += (_, _) =>
        {
            OnPropertyChanged(nameof(CanAttach));
            OnPropertyChanged(nameof(CanChooseSuggestion));
            CommandManager.InvalidateRequerySuggested();
        };
        SendCommand = new AsyncRelayCommand(AskAsync, () => CanSend);
        // Retry needs four things: a new request could start, the entry is retryable, its retry
        // time has passed, and the transcript still holds the original request for that turn. A
        // null RetryAt makes the comparison false, so it counts as passed. Tick forces
        // re-evaluation as time moves on.
        RetryCommand = new AsyncRelayCommand<ProIntelligenceEntry>(RetryAsync, entry => CanStartRequest && entry?.CanRetry == true && !(entry.RetryAt > DateTimeOffset.UtcNow) && Transcript.RequestFor(entry.Turn) is not null);
        CopyCommand = new RelayCommand<string>(Copy, text => !string.IsNullOrEmpty(text));
        // Recall is offered only into an empty draft, so typed text is never overwritten.
        RecallPromptCommand = new RelayCommand(() => Draft = _lastPrompt, () => Draft.Length == 0 && _lastPrompt.Length > 0);
        // Stop is offered while the transcript is working and no cancel is already pending.
        StopCommand = new AsyncRelayCommand(StopAsync, () => Transcript.IsWorking && !IsStopping);
        ResetCommand = new AsyncRelayCommand(ResetAsync, () => Transcript.IsEnabled && !_sending && !_readingAttachments);
        ApproveCommand = new AsyncRelayCommand<ProIntelligenceEntry>(entry => ProposalAsync(entry, true), CanResolve);
        RejectCommand = new AsyncRelayCommand<ProIntelligenceEntry>(entry => ProposalAsync(entry, false), CanResolve);
        // Entries with a TokenId are undone through a direct automation call and may be undone
        // while the assistant is busy; other undos go through the assistant and need it idle.
        UndoCommand = new AsyncRelayCommand<ProIntelligenceEntry>(UndoAsync, entry => entry?.CanUndo == true && (entry.TokenId is not null || !Transcript.IsBusy));
        // A notice with the "undo" action undoes the entry that Transcript.UndoFor returns for the
        // notice's turn, not the notice itself.
        UndoNoticeCommand = new AsyncRelayCommand<ProIntelligenceEntry>(entry => UndoAsync(Transcript.UndoFor(entry?.Turn)),
            entry => !Transcript.IsBusy && entry?.NoticeAction == "undo" && Transcript.UndoFor(entry.Turn) is not null);
        ToggleEnabledCommand = new AsyncRelayCommand(() => SetEnabledAsync(!Transcript.IsEnabled),
            () => CanConfigure && !_configuring);
        // The toggle builds a new approval setting from the inverted IsAuto value.
        // SetApprovalAsync then asks for confirmation before sending it.
        ToggleAutoCommand = new AsyncRelayCommand(() => SetApprovalAsync(new AutomaticApproval(!Transcript.IsAuto)),
            () => CanChangeApproval);
        DeleteAllCommand = new AsyncRelayCommand(DeleteAllAsync,
            () => !Transcript.IsBusy && !Transcript.AnyLiveBusy && !_sending);
        SignInCommand = new RelayCommand(() => AccountSettingsRequested?.Invoke());
        ManageAccountCommand = new RelayCommand(() => _links.Open(new Uri(ProIntelligenceUrl)));
        _signedOut = new ProIntelligenceBodyState(
            localization.Get("PROINTELLIGENCE_SIGN_IN_title"),
            localization.Get("PROINTELLIGENCE_SIGN_IN_message"),
            localization.Get("PROINTELLIGENCE_SIGN_IN_button"),
            SignInCommand);
        _noEntitlement = new ProIntelligenceBodyState(
            localization.Get("PROINTELLIGENCE_NO_ENTITLEMENT_title"),
            localization.Get("PROINTELLIGENCE_NO_ENTITLEMENT_message"),
            localization.Get("PROINTELLIGENCE_NO_ENTITLEMENT_button"),
            ManageAccountCommand);
        ShowHistoryCommand = new AsyncRelayCommand(LoadConversationsAsync);
        CloseHistoryCommand = new RelayCommand(() => HistoryOpen = false);
        // The conversation already shown cannot be reopened unless events were lost, because its
        // live transcript is already current.
        OpenConversationCommand = new AsyncRelayCommand<ProIntelligenceConversation>(OpenConversationAsync, item => item is not null && !_readingAttachments && (!item.IsCurrent || _eventsLost));
        ShowSuggestionsCommand = new RelayCommand(() => SuggestionsExpanded = true);
        // The shown conversation, and any conversation the assistant is still working in, cannot
        // be deleted.
        DeleteConversationCommand = new AsyncRelayCommand<ProIntelligenceConversation>(
            DeleteConversationAsync,
            item => item is not null && item.Id != Transcript.ConversationId && !Transcript.IsBusy && !item.Busy);
        // File reading runs fire-and-forget through the executor. A null path list becomes an
        // empty one, which adds nothing.
        AttachFilesCommand = new RelayCommand<IEnumerable<string>>(paths => _executor.ExecuteAsync(() => AttachAsync(paths ?? [])));
        RemoveAttachmentCommand = new RelayCommand<ProIntelligenceAttachmentVM>(
            item =>
            {
                if (item is not null) Attachments.Remove(item);
            },
            item => item is not null && !_readingAttachments);
        OpenLinkCommand = new RelayCommand<string>(OpenLink);
    }

    public ProIntelligenceTranscript Transcript { get; }
    public System.Windows.Input.ICommand SendCommand { get; }
    public System.Windows.Input.ICommand StopCommand { get; }
    public System.Windows.Input.ICommand RetryCommand { get; }
    public System.Windows.Input.ICommand CopyCommand { get; }
    public System.Windows.Input.ICommand RecallPromptCommand { get; }
    public System.Windows.Input.ICommand ResetCommand { get; }
    public System.Windows.Input.ICommand ApproveCommand { get; }
    public System.Windows.Input.ICommand RejectCommand { get; }
    public System.Windows.Input.ICommand UndoCommand { get; }
    public System.Windows.Input.ICommand UndoNoticeCommand { get; }
    public System.Windows.Input.ICommand ToggleEnabledCommand { get; }
    public System.Windows.Input.ICommand ToggleAutoCommand { get; }
    public System.Windows.Input.ICommand DeleteAllCommand { get; }
    public System.Windows.Input.ICommand SignInCommand { get; }
    public System.Windows.Input.ICommand ManageAccountCommand { get; }
    public System.Windows.Input.ICommand ShowHistoryCommand { get; }
    public System.Windows.Input.ICommand CloseHistoryCommand { get; }
    public System.Windows.Input.ICommand OpenConversationCommand { get; }
    public System.Windows.Input.ICommand DeleteConversationCommand { get; }
    public ICommand<IEnumerable<string>> AttachFilesCommand { get; }
    public System.Windows.Input.ICommand RemoveAttachmentCommand { get; }
    public IReadOnlyList<ProIntelligenceSuggestion> Suggestions
    {
        get => _suggestions;
        private set => SetValue(ref _suggestions, value, NotifySuggestionsShown);
    }
    public bool SuggestionsCompact
    {
        get => _suggestionsCompact;
        private set => SetValue(ref _suggestionsCompact, value, NotifySuggestionsShown);
    }
    public bool SuggestionsExpanded
    {
        get => _suggestionsExpanded;
        private set => SetValue(ref _suggestionsExpanded, value, NotifySuggestionsShown);
    }
    /// <summary>
    /// A non-compact list is always shown; a compact one only after expansion. For example, Compact
    /// true, Expanded false and three suggestions hide the list and show the link instead.
    /// </summary>
    public bool ShowSuggestionList => !SuggestionsCompact || SuggestionsExpanded;
    public bool ShowSuggestionsLink => !ShowSuggestionList && Suggestions.Count > 0;
    public System.Windows.Input.ICommand ShowSuggestionsCommand { get; }
    private void NotifySuggestionsShown()
    {
        OnPropertyChanged(nameof(ShowSuggestionList));
        OnPropertyChanged(nameof(ShowSuggestionsLink));
    }
    public System.Windows.Input.ICommand OpenLinkCommand { get; }

    public string Draft
    {
        get => _draft;
        // Forces a requery so SendCommand and RecallPromptCommand follow the draft text as it is
        // typed.
        set => SetValue(ref _draft, value, () => CommandManager.InvalidateRequerySuggested());
    }

    public string Error
    {
        get => _error;
        private set => SetValue(ref _error, value);
    }

    public bool HistoryOpen
    {
        get => _historyOpen;
        set => SetValue(ref _historyOpen, value);
    }

    public string AttachmentMessage
    {
        get => _attachmentMessage;
        private set => SetValue(ref _attachmentMessage, value);
    }

    public bool IsStopping
    {
        get => _stopping;
        private set => SetValue(ref _stopping, value, CommandManager.InvalidateRequerySuggested);
    }

    /// <summary>
    /// A new prompt may start only when no assistant approval is pending, nothing is busy, sending
    /// or reading, and the composer is shown.
    /// </summary>
    private bool CanStartRequest =>
        Transcript.AssistantApproval is null && !Transcript.IsBusy && !_sending &&
        !_readingAttachments && ShowComposer;
    /// <summary>
    /// Both the feature flag and the app's own setting must be on.
    /// </summary>
    public bool CanOpen => _flags.IsFlagEnabled(Flag.ProIntelligence) && _app.ProIntelligenceEnabled;
    public bool NeedsSignIn => Transcript.Availability == "signed_out";
    public bool NeedsEntitlement => Transcript.Availability == "no_entitlement";
    public bool IsEnabled => Transcript.IsEnabled;
    /// <summary>
    /// Without entitlement, the assistant can still be turned off but not on. IsEnabled true with
    /// "no_entitlement" gives true; IsEnabled false with "no_entitlement" gives false.
    /// </summary>
    public bool CanConfigure => (IsEnabled || !NeedsEntitlement) && _flags.IsFlagEnabled(Flag.ProIntelligence);
    public bool ShowComposer => Transcript.IsConfigured;
    public bool ShowWelcome => BodyState is null;
    private bool CanChangeApproval => !Transcript.IsBusy && !Transcript.AnyLiveBusy && !_sending;
    /// <summary>
    /// Returns null when a notice entry already reports a failure kind equal to Availability, so
    /// the same problem is not shown twice. Otherwise "signed_out" and "no_entitlement" map to the
    /// prebuilt bodies, and any other availability gives null, which makes ShowWelcome true.
    /// </summary>
    public ProIntelligenceBodyState? BodyState =>
        Transcript.Entries.Any(entry => entry.Kind == "notice" && entry.FailureKind == Transcript.Availability) ? null :
        Transcript.Availability switch { "signed_out" => _signedOut, "no_entitlement" => _noEntitlement, _ => null };
    public bool CanChooseSuggestion => CanStartRequest;
    public bool CanSend => CanStartRequest && !string.IsNullOrWhiteSpace(Draft);
    /// <summary>
    /// Reading attachments needs the same idle state as sending, except that it ignores pending
    /// approvals and whether the composer is shown.
    /// </summary>
    private bool CanReadAttachments => !_sending && !_readingAttachments && !Transcript.IsBusy;
    public bool CanAttach => CanReadAttachments && Attachments.Count < AttachmentLimit;
    /// <summary>
    /// The explicit interface members expose the concrete transcript and collections through
    /// read-only interface types.
    /// </summary>
    IProIntelligenceTranscriptVM IProIntelligenceVM.Transcript => Transcript;
    IReadOnlyList<IProIntelligenceAttachmentVM> IProIntelligenceVM.Attachments => Attachments;
    IReadOnlyList<IProIntelligenceConversationVM> IProIntelligenceVM.Conversations => Conversations;

    public async Task StartAsync()
    {
        // A start is ignored when the feature flag is off, a start is already running, or one has
        // completed.
        if (_started || _starting || !_flags.IsFlagEnabled(Flag.ProIntelligence)) return;
        _starting = true;
        if (_subscription is null)
        {
            // Events are observed on the UI dispatcher. An error in the stream is reported, and
            // after it no further events arrive on this subscription.
            _subscription = _automation.Events.ObserveOn(_dispatcher.Dispatcher).Subscribe(
                Receive,
                exception => _errors.Error(exception, "ProIntelligence event subscription failed."));
        }
        try
        {
            var startupErrors = new List<string>();
            _registrationSubscription = _registration.WhenPropertyChanges(["Registration"]).ObserveOn(_dispatcher.Dispatcher)
                .Subscribe(_ => RefreshAccount());
            // Each RunAsync clears Error when it begins, so the failure text is copied out right
            // after each step. This lets the suggestion load run even if configuration failed.
            if (!await ConfigureAsync(_app.ProIntelligenceEnabled))
                startupErrors.Add(Error);
            if (!await RunAsync(LoadSuggestionsAsync))
                startupErrors.Add(Error);
            // Both failures, when present, appear on separate lines. Error ends up empty when both
            // steps succeed.
            Error = string.Join("\n", startupErrors);
            // Reached even when both steps failed, because their failures are reported through
            // Error rather than thrown.
            _started = true;
        }
        finally { _starting = false; }
    }

    private void RefreshAccount()
    {
        // Re-sends the enabling configuration when the user has the assistant enabled and it is
        // idle. The _configuring guard in SetEnabledAsync drops a refresh that overlaps another
        // one.
        if (_app.ProIntelligenceEnabled && !Transcript.IsBusy) _executor.ExecuteAsync(() => SetEnabledAsync(true));
    }

    public void SetWindowActive(bool active)
    {
        Transcript.SetWindowActive(active);
        // Regaining focus after a completed start retries the account check whenever availability
        // is not "ready".
        if (active && _started && Transcript.Availability != "ready") RefreshAccount();
    }

    private void ApplyConversationFlags(ProIntelligenceEvent message)
    {
        // Builds a lookup from conversation id to flags with ordinal matching; a later record with
        // the same id replaces an earlier one. A busy record counts toward liveBusy even if it has
        // no id.
        var lookup = new Dictionary<string, ProIntelligenceConversationFlags>(StringComparer.Ordinal);
        var liveBusy = false;
        foreach (var flags in (message.Live ?? []).OfType<ProIntelligenceConversationFlags>())
        {
            liveBusy |= flags.Busy == true;
            if (flags.ConversationId is { } id) lookup[id] = flags;
        }
        // Conversations missing from the message are reset to not busy and not needing attention.
        foreach (var item in Conversations)
        {
            lookup.TryGetValue(item.Id, out var flags);
            item.Busy = flags?.Busy == true;
            item.NeedsYou = flags?.NeedsYou == true;
        }
        // A missing WaitingElsewhere count is passed as zero.
        Transcript.ApplyConversationFlags(message.WaitingElsewhere ?? 0, liveBusy);
        CommandManager.InvalidateRequerySuggested();
    }

    private async Task LoadStateAsync()
    {
        ProIntelligenceTranscript transcript = Transcript;
        // Fetches the full assistant state and applies it to the transcript. Failures propagate to
        // the caller, which wraps this method in RunAsync.
        AutomationEnvelope response = await _automation.AssistantCommandAsync(new ProIntelligenceCommand("state", null, null, null, null, null, null, null, null));
        transcript.ApplyState(AutomationException.RequireResult<ProIntelligenceState>(response));
    }

    private async Task LoadSuggestionsAsync()
    {
        // Any malformed part of the reply throws JsonException, so the whole list is rejected. The
        // compact and expanded flags are set before the records are converted, so they can change
        // while Suggestions keeps its old list.
        ProIntelligenceSuggestionsResult result = AutomationException.RequireResult<ProIntelligenceSuggestionsResult>(await _automation.AssistantCommandAsync(new ProIntelligenceCommand("suggestions", null, null, null, null, null, null, null, null)));
        var records = result.Suggestions ?? throw new System.Text.Json.JsonException("ProIntelligence omitted suggestions.");
        SuggestionsCompact = result.Compact ?? false;
        SuggestionsExpanded = false;
        // OfType skips null records. An unknown action, or a missing prompt or category key,
        // rejects the list.
        Suggestions = records.OfType<ProIntelligenceSuggestionRecord>().Select(item =>
        {
            var intent = item.Action switch
            {
                "send" => ProIntelligenceSuggestionIntent.Send,
                "fill" => ProIntelligenceSuggestionIntent.Fill,
                "fill_attach" => ProIntelligenceSuggestionIntent.Attach,
                _ => throw new System.Text.Json.JsonException("ProIntelligence returned an unknown suggestion action."),
            };
            var promptKey = item.PromptKey ?? throw new System.Text.Json.JsonException("ProIntelligence omitted the suggestion prompt.");
            var tagKey = item.TagKey ?? throw new System.Text.Json.JsonException("ProIntelligence omitted the suggestion category.");
            var prompt = _localization.Get(promptKey);
            var submitted = prompt;
            // Fill suggestions get trailing whitespace trimmed and an ellipsis appended to the
            // first value: a prompt "Write a song " becomes "Write a song…". The untouched prompt
            // is passed as the second value.
            if (intent == ProIntelligenceSuggestionIntent.Fill)
            {
                submitted = prompt.TrimEnd() + "…";
            }
            return new ProIntelligenceSuggestion(
                submitted,
                prompt,
                _localization.Get(tagKey),
                intent,
                item.Glyph ?? "");
        }).ToArray();
    }

    public async Task SetEnabledAsync(bool enabled)
    {
        if (_configuring) return;
        _configuring = true;
        try
        {
            // The app setting is written only after the assistant accepted the configuration, so a
            // failed attempt leaves the stored preference unchanged.
            if (await ConfigureAsync(enabled))
            {
                _app.ProIntelligenceEnabled = enabled;
                OnPropertyChanged(nameof(CanOpen));
            }
        }
        finally
        {
            _configuring = false;
            // Notified in every case, because a configure attempt can change transcript state even
            // when it fails.
            OnPropertyChanged(nameof(IsEnabled));
            CommandManager.InvalidateRequerySuggested();
        }
    }

    /// <summary>
    /// Enabling sends settings read from environment variables; disabling sends null settings. The
    /// base URL variable falls back to a built-in default when it is missing. The other variables
    /// pass through VariableOrNull, so blank values are sent as null.
    /// </summary>
    private Task<bool> ConfigureAsync(bool enabled) => SendAsync(new ProIntelligenceCommand(
            "configure", null, null, null, null, null, null, null,
            enabled
                ? new ProIntelligenceSettings(
                    Environment.GetEnvironmentVariable("PROINTELLIGENCE_BASE_URL") ?? "http://127.0.0.1:8765",
                    VariableOrNull("PROINTELLIGENCE_MINT_URL"),
                    VariableOrNull("PROINTELLIGENCE_TOKEN"),
                    VariableOrNull("PROINTELLIGENCE_DEV_TOKEN_SECRET"))
                : null));

    public async Task AttachAsync(IEnumerable<string> paths)
    {
        // Refused while a send, another read or a busy transcript is in progress, with the
        // localized message shown in Error.
        if (!CanReadAttachments)
        {
            Error = _localization.Get("PROINTELLIGENCE_ATTACH_LIMIT_message");
            return;
        }
        string[] selected = paths.ToArray();
        // Counts the full selection, so the partial message can report how many files were
        // offered.
        int total = Attachments.Count + selected.Length;
        // Takes only as many paths as there is room for. Example: with 6 attached and 5 selected,
        // 2 are taken and total is 11. Each taken path gets a placeholder built from its file
        // name, with an empty payload and the loading flag set.
        var loads = selected.Take(AttachmentLimit - Attachments.Count)
            .Select(path => (path, loading: new ProIntelligenceAttachmentVM(new ProIntelligenceAttachment(
                Path.GetFileName(path),
                new ProIntelligenceAttachmentPayload(),
                null), true))).ToArray();
        _readingAttachments = true;
        AttachmentMessage = "";
        OnPropertyChanged(nameof(CanAttach));
        OnPropertyChanged(nameof(CanChooseSuggestion));
        try
        {
            var failures = new List<string>();
            // All placeholders are added before any read begins, so every pending file is visible
            // at once.
            foreach (var (_, loading) in loads) Attachments.Add(loading);
            foreach (var (path, loading) in loads)
            {
                // Files are read one at a time, each on the thread pool. The finished attachment
                // replaces its placeholder at the placeholder's current index.
                if (!await RunAsync(async () =>
                {
                    ProIntelligenceAttachment attachment =
                        await Task.Run(() => ProIntelligenceAttachment.Read(path, _imageDecoder));
                    var index = Attachments.IndexOf(loading);
                    Attachments[index] = new ProIntelligenceAttachmentVM(attachment, false)
                    {
                        PageSummary = attachment.PagesRead is int read && attachment.Payload.Pages is int pages
                            ? _localization.Get("PROINTELLIGENCE_ATTACH_PAGES_format", read, pages) : "",
                    };
                }, path))
                {
                    // A failed read removes its placeholder. The failure line pairs the file name
                    // with the Error text RunAsync just set.
                    Attachments.Remove(loading);
                    failures.Add(Path.GetFileName(path) + ": " + Error);
                }
            }
            // Continuing the example, if both taken files load, Attachments holds 8 and the
            // message reports 8 of 11.
            if (total > AttachmentLimit)
                AttachmentMessage = _localization.Get("PROINTELLIGENCE_ATTACH_PARTIAL_message", Attachments.Count, total);
            // Rewritten here because each RunAsync cleared Error; it ends up holding every
            // failure, one per line.
            Error = string.Join("\n", failures);
        }
        finally
        {
            _readingAttachments = false;
            OnPropertyChanged(nameof(CanAttach));
            OnPropertyChanged(nameof(CanChooseSuggestion));
            CommandManager.InvalidateRequerySuggested();
        }
    }

    public async Task AskAsync()
    {
        if (!CanSend) return;
        // Snapshots the trimmed draft and the attachments, then clears the composer before
        // sending, so the user can keep typing while the request is in flight.
        var request = new ProIntelligenceRequest(Draft.Trim(), [.. Attachments]);
        Draft = "";
        AttachmentMessage = "";
        Attachments.Clear();
        try
        {
            // An accepted prompt leaves the composer cleared. A rejected or throwing send restores
            // it.
            if (await SendPromptAsync(request)) return;
        }
        catch
        {
            RestoreDraft();
            throw;
        }
        RestoreDraft();

        void RestoreDraft()
        {
            // Text typed during the send is kept after the original prompt, separated by a blank
            // line: prompt "A" and new draft "B" give "A\n\nB".
            Draft = string.IsNullOrWhiteSpace(Draft) ? request.Prompt : request.Prompt + "\n\n" + Draft;
            foreach (var attachment in request.Attachments) Attachments.Add(attachment);
        }
    }

    private async Task RetryAsync(ProIntelligenceEntry entry)
    {
        // The guard is checked again because state can change between the command predicate and
        // execution.
        if (!CanStartRequest || entry?.CanRetry != true) return;
        ProIntelligenceRequest? request = Transcript.RequestFor(entry.Turn);
        // Resends the request stored for the entry's turn, including its attachments, as a new
        // prompt.
        if (request is not null) await SendPromptAsync(request);
    }

    private async Task<bool> SendPromptAsync(ProIntelligenceRequest request)
    {
        _sending = true;
        OnPropertyChanged(nameof(CanAttach));
        OnPropertyChanged(nameof(CanChooseSuggestion));
        // The prompt entry appears in the transcript before the command is sent. It is removed
        // again in finally if the assistant did not accept it, including when the send throws.
        var prompt = Transcript.AddPrompt(
            request.Prompt,
            request.Attachments.Select(file => file.Name),
            request);
        bool accepted = false;
        try
        {
            accepted = await SendAsync(new ProIntelligenceCommand(
                "ask", request.Prompt,
                request.Attachments.Select(file => file.Attachment.Payload).ToArray(),
                null, null, null, null, null, null));
            // Only accepted prompts can be recalled.
            if (accepted) _lastPrompt = request.Prompt;
            return accepted;
        }
        finally
        {
            if (!accepted) Transcript.Entries.Remove(prompt);
            _sending = false;
            OnPropertyChanged(nameof(CanAttach));
            OnPropertyChanged(nameof(CanChooseSuggestion));
            CommandManager.InvalidateRequerySuggested();
        }
    }

    private async Task StopAsync()
    {
        IsStopping = true;
        // After an accepted cancel, IsStopping stays true while the transcript is still busy. The
        // transcript handler clears it when IsBusy turns false.
        if (!await SendAsync(new ProIntelligenceCommand("cancel", null, null, null, null, null, null, null, null)) || !Transcript.IsBusy) IsStopping = false;
    }

    private void Copy(string? text)
    {
        if (string.IsNullOrEmpty(text)) return;
        // Clipboard.SetText can throw ExternalException when the clipboard cannot be opened. That
        // failure is shown and reported, not thrown.
        try
        {
            Clipboard.SetText(text);
        }
        catch (System.Runtime.InteropServices.ExternalException exception)
        {
            Error = _localization.Get("CONNECTED_APPS_COPY_FAILED_message");
            _errors.Error(exception, "ProIntelligence could not copy to the clipboard.");
        }
    }

    private bool CanResolve(ProIntelligenceEntry? entry) =>
        entry?.CanApprove == true && !_resolving.Contains(entry);

    private async Task ProposalAsync(ProIntelligenceEntry? entry, bool approve)
    {
        if (entry is null || !CanResolve(entry)) return;
        // The entry is marked as pending and the commands are requeried, so both Approve and
        // Reject disable at once. It is unmarked in finally, whatever the outcome.
        _resolving.Add(entry);
        CommandManager.InvalidateRequerySuggested();
        try
        {
            await SendAsync(new ProIntelligenceCommand(
                approve ? "approve" : "reject", null, null, entry.Id, null, null, null, null, null));
        }
        finally
        {
            _resolving.Remove(entry);
            CommandManager.InvalidateRequerySuggested();
        }
    }

    private async Task UndoAsync(ProIntelligenceEntry? entry)
    {
        if (entry?.CanUndo != true) return;
        // An entry carrying a TokenId is undone through the changes.undo automation call and
        // updated locally. Any other entry is undone by the assistant, whose returned state is
        // applied.
        if (entry.TokenId is { } tokenId)
            await RunAsync(async () =>
            {
                var result = AutomationException.RequireResult<ChangeUndoResult>(await _automation.ExecuteAsync(
                    "changes.undo", new ChangeUndoRequest(tokenId, entry.Id)));
                // When the undo is not confirmed, Error is set and the entry keeps its undo
                // option.
                if (result.Undone != true)
                {
                    Error = _localization.Get("PROINTELLIGENCE_CHANGES_FAILED_status");
                    return;
                }
                entry.Undoable = false;
                entry.Status = "undone";
                entry.StatusText = _localization.Get("PROINTELLIGENCE_CHANGES_UNDONE_status");
            });
        else
            await SendAsync(new ProIntelligenceCommand("undo", null, null, null, entry.Id, null, null, null, null));
    }

    private async Task SetApprovalAsync(AutomaticApproval approval)
    {
        // Sends only when approval can change, the new setting differs from the current one, and
        // the user confirms the change.
        if (CanChangeApproval && approval != Transcript.Approval && approval.ConfirmChange(Transcript.Approval, _dialogs, _localization))
            await SendAsync(new ProIntelligenceCommand(
                "set_automatic_approval", null, null, null, null, null,
                approval.LiveControls, approval.PermanentChanges, null));
    }

    private Task DeleteAllAsync() => RunAsync(async () =>
    {
        // Nothing is deleted unless the user confirms.
        if (!AutomaticApproval.Confirm(
            _dialogs, _localization, "SETTINGS_PROINTELLIGENCE_HISTORY_label",
            "SETTINGS_PROINTELLIGENCE_DELETE_ALL_confirm", "SETTINGS_PROINTELLIGENCE_DELETE_ALL_button"))
            return;
        AutomationException.ThrowIfFailed(await _automation.AssistantCommandAsync(
            new ProIntelligenceCommand("delete_all_conversations", null, null, null, null, null, null, null, null)));
        // After deletion, the state is reloaded before the history list and API entries are
        // cleared and suggestions are reloaded. Because the body runs in RunAsync, a failure at
        // any step skips the steps after it.
        await LoadStateAsync();
        Conversations.Clear();
        Transcript.ClearApiEntries();
        await LoadSuggestionsAsync();
    });

    public bool CloseOverlay()
    {
        // Returns true only when it closed the history overlay, so the caller knows the close
        // request was handled.
        if (!HistoryOpen) return false;
        HistoryOpen = false;
        return true;
    }

    public void Tick(DateTimeOffset now)
    {
        Transcript.Tick(now);
        // Retry availability depends on the clock, so commands are requeried while any entry is
        // retryable.
        if (Transcript.Entries.Any(entry => entry.CanRetry))
            CommandManager.InvalidateRequerySuggested();
    }

    private Task LoadConversationsAsync() => RunAsync(async () =>
    {
        ProIntelligenceConversationListResult result = AutomationException.RequireResult<ProIntelligenceConversationListResult>(await _automation.AssistantCommandAsync(new ProIntelligenceCommand("list_conversations", null, null, null, null, null, null, null, null)));
        // A missing list, a null record, an unparsable timestamp or a missing id throws
        // JsonException and rejects the whole list, leaving Conversations untouched.
        ProIntelligenceConversationRecord[] records = result.Conversations ?? throw new System.Text.Json.JsonException("ProIntelligence omitted saved conversations.");
        var current = result.Current;
        var now = DateTimeOffset.Now;
        ProIntelligenceConversation[] items = records.Select(record =>
        {
            ProIntelligenceConversationRecord saved = record ?? throw new System.Text.Json.JsonException("A saved conversation is not an object.");
            string title = saved.Title;
            string? updated = saved.UpdatedAt;
            // Timestamps are parsed with the invariant culture. A missing timestamp gives the
            // conversation no update time and an empty relative-time text.
            DateTimeOffset updatedAt = updated is null ? default :
                DateTimeOffset.TryParse(updated, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTimeOffset value) ? value :
                throw new System.Text.Json.JsonException("A saved conversation has an invalid timestamp.");
            string id = saved.Id ?? throw new System.Text.Json.JsonException("A saved conversation has no id.");
            return new ProIntelligenceConversation(
                id, string.IsNullOrWhiteSpace(title) ? _localization.Get("PROINTELLIGENCE_HISTORY_UNTITLED_title") : title, updated is not null ? updatedAt : null)
            {
                IsCurrent = !string.IsNullOrEmpty(current) && id == current,
                RelativeUpdatedAtText = updated is not null
                    ? ProPresenter.ViewModels.ConnectedApps.RelativeTime.Format(updatedAt, now, _localization.LoadedCulture) : "",
                Busy = saved.Busy == true,
                NeedsYou = saved.NeedsYou == true,
            };
        }).OrderByDescending(item => item.UpdatedAt).ToArray();
        // The list is replaced only after every record has been converted, then the history
        // overlay opens.
        Conversations.Clear();
        foreach (var item in items) Conversations.Add(item);
        HistoryOpen = true;
    });

    private Task OpenConversationAsync(ProIntelligenceConversation item) => RunAsync(async () =>
    {
        if (item is null) throw new AutomationException("invalid_arguments", _localization.Get("PROINTELLIGENCE_COMMAND_FAILED_message"));
        // If the conversation is already shown with user-visible entries and no events were lost,
        // there is nothing to reload, so the overlay just closes.
        if (!_eventsLost && item.Id == Transcript.ConversationId && Transcript.Entries.Any(entry => !entry.IsApi))
        {
            HistoryOpen = false;
            return;
        }
        ProIntelligenceTranscript transcript = Transcript;
        AutomationEnvelope response = await _automation.AssistantCommandAsync(new ProIntelligenceCommand("open_conversation", null, null, null, null, item.Id, null, null, null));
        // Opening replaces the transcript with the conversation's state. Attachments are cleared,
        // and because the state is fresh, the lost-events flag is reset.
        transcript.Open(AutomationException.RequireResult<ProIntelligenceState>(response));
        ClearAttachments();
        _eventsLost = false;
        HistoryOpen = false;
    });

    private Task DeleteConversationAsync(ProIntelligenceConversation item) => RunAsync(async () =>
    {
        if (item is null) throw new AutomationException("invalid_arguments", _localization.Get("PROINTELLIGENCE_COMMAND_FAILED_message"));
        // Captured before the delete command. If the deleted conversation was the one shown,
        // suggestions are reloaded.
        var wasShown = item.Id == Transcript.ConversationId;
        AutomationException.ThrowIfFailed(await _automation.AssistantCommandAsync(new ProIntelligenceCommand("delete_conversation", null, null, null, null, item.Id, null, null, null)));
        Conversations.Remove(item);
        if (wasShown) await LoadSuggestionsAsync();
    });

    private async Task ResetAsync()
    {
        HistoryOpen = false;
        // Closes history first. Only an accepted reset clears attachments and reloads suggestions,
        // and a suggestion failure ends up in Error.
        if (await SendAsync(new ProIntelligenceCommand("reset", null, null, null, null, null, null, null, null)))
        {
            ClearAttachments();
            await RunAsync(LoadSuggestionsAsync);
        }
    }

    private void ClearAttachments()
    {
        Attachments.Clear();
        AttachmentMessage = "";
    }

    /// <summary>
    /// Every assistant command reply carries the full state, which is applied to the transcript.
    /// The result is true only when the command succeeded.
    /// </summary>
    private async Task<bool> SendAsync(ProIntelligenceCommand command) => await RunAsync(async () =>
    {
        ProIntelligenceTranscript transcript = Transcript;
        AutomationEnvelope response = await _automation.AssistantCommandAsync(command);
        transcript.ApplyState(AutomationException.RequireResult<ProIntelligenceState>(response));
    });

    private async Task<bool> RunAsync(Func<Task> action, string? attachment = null)
    {
        // Cleared at the start, so afterwards Error describes only this call.
        Error = "";
        try
        {
            await action();
            return true;
        }
        catch (Exception exception) when (exception is AutomationException or IOException or UnauthorizedAccessException or System.Security.Cryptography.CryptographicException or
            System.Text.Json.JsonException or NotSupportedException or System.Xml.XmlException or DocumentFormat.OpenXml.Packaging.OpenXmlPackageException or
            UglyToad.PdfPig.Core.PdfDocumentFormatException or InvalidDataException)
        {
            Error = exception.Message;
            if (attachment is not null)
                _logger.Warning("ProIntelligence could not attach {0}: {1}", Path.GetFileName(attachment), exception.GetType().Name);
            else
                _logger.Warning("ProIntelligence command failed: {0}", exception is AutomationException ? exception.Message : exception.GetType().Name);
            return false;
        }
        catch (Exception exception)
        {
            // Any other exception shows a generic message and is reported. No exception escapes,
            // and the caller only sees false.
            Error = _localization.Get("PROINTELLIGENCE_COMMAND_FAILED_message");
            _errors.Error(exception, "ProIntelligence command failed unexpectedly.");
            return false;
        }
    }

    private void Receive(AutomationCoreEvent message)
    {
        try
        {
            // A lag means events were missed. Pending proposals are cancelled, the state is
            // reloaded in the background, and a notice tells the user about the missed updates.
            if (message.Type == "lagged")
            {
                _eventsLost = true;
                Transcript.CancelProposals();
                _executor.ExecuteAsync(async () =>
                {
                    await RunAsync(LoadStateAsync);
                    Transcript.AddNotice(_localization.Get("PROINTELLIGENCE_UPDATES_MISSED_message"));
                });
            }
            else if (message.Type == "assistant")
            {
                ProIntelligenceEvent? assistantEvent = message.Deserialize<ProIntelligenceEvent>();
                if (assistantEvent is null) return;
                // "conversations" events update the history flags; every other assistant event
                // goes to the transcript.
                if (assistantEvent.Event == "conversations") ApplyConversationFlags(assistantEvent);
                else Transcript.Receive(assistantEvent);
            }
            else if (message.Type == "api_change")
            {
                ProIntelligenceEvent? change = message.Deserialize<ProIntelligenceEvent>();
                if (change is not null) Transcript.ApplyApiChange(change);
            }
            // Runs after every event type, since any of them can change what commands and
            // attachment actions allow.
            CommandManager.InvalidateRequerySuggested();
            OnPropertyChanged(nameof(CanAttach));
            OnPropertyChanged(nameof(CanChooseSuggestion));
        }
        catch (Exception exception)
        {
            // Any failure shows a generic message and is reported, so a malformed event does not
            // throw out of the subscription handler.
            Error = _localization.Get("PROINTELLIGENCE_COMMAND_FAILED_message");
            _errors.Error(exception, "ProIntelligence could not process a Core event.");
        }
    }

    private void OpenLink(string? destination)
    {
        // Only absolute http or https addresses are opened. Anything else, including a null
        // destination, sets an error message.
        if (!Uri.TryCreate(destination, UriKind.Absolute, out Uri? uri) || (uri.Scheme != Uri.UriSchemeHttps && uri.Scheme != Uri.UriSchemeHttp))
        {
            Error = _localization.Get("PROINTELLIGENCE_LINK_REFUSED_message");
            return;
        }
        _links.Open(uri);
    }

    public void Dispose()
    {
        // Ends both subscriptions so no further events or registration changes reach this
        // instance.
        _subscription?.Dispose();
        _registrationSubscription?.Dispose();
    }

    internal static string? VariableOrNull(string variable)
    {
        var value = Environment.GetEnvironmentVariable(variable);
        // Trims the value and turns blank or unset variables into null: "  abc " gives "abc", and
        // "   " gives null.
        return string.IsNullOrWhiteSpace(value) ? null : value.Trim();
    }
}
