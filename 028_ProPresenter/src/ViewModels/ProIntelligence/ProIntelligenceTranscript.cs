using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.Json;
using Pro.CoreApplication.Automation;
using Pro.Common.Components;
using ProPresenter.UI.ViewModels.ProIntelligence;

namespace ProPresenter.ViewModels.ProIntelligence;

public sealed class ProIntelligenceTranscript : NotifyPropertyChangedBase, IProIntelligenceTranscriptVM
{
	private readonly Func<string, string> localize;

	private readonly Func<string, object[], string>? format;
	private readonly Func<System.Globalization.CultureInfo>? culture;

	private long? _session;
	private int _waitingElsewhere;
	private bool _busy;
	private bool _lastTurnFailed;
	private bool _enabled;
	private string _availability = "disabled";
	private AutomaticApproval _automaticApproval;
	private long? _activeTurn;
	private string? _conversationId;
	private string? _title;

	// Proposals withdrawn because the survey missed their events are restored if the host returns.
	private readonly HashSet<ProIntelligenceEntry> _cancelledForMissedEvents = new(ReferenceEqualityComparer.Instance);

	public ProIntelligenceTranscript(Func<string, string> localize, Func<string, object[], string>? format = null, Func<System.Globalization.CultureInfo>? culture = null)
	{
		this.localize = localize;
		this.format = format;
		this.culture = culture;
		Entries = new ObservableCollection<ProIntelligenceEntry>();
	}

	public ObservableCollection<ProIntelligenceEntry> Entries { get; }

	public IEnumerable<ProIntelligenceEntry> ApiEntries
	{
		get { return Entries.Where(entry => entry.IsApi); }
	}

	// Texts to announce for accessibility clients
	public event Action<string>? Announced;
	public bool IsBusy
	{
		get { return _busy; }
		private set
		{
			SetValue(nameof(IsBusy), ref _busy, value, relatedProperties: [nameof(IsWorking), nameof(IsToolbarWorking), nameof(IsThinking)]);
		}
	}

	// Local work this window started that is not just waiting on a proposal's decision
	public bool IsWorking => IsBusy && AssistantApproval == null;
	public bool IsThinking
	{
		get
		{
			if (!IsWorking) {
				return false;
			}
			// While this turn's reply is still streaming, the text itself shows progress, so
			// thinking is off.
			var last = Entries.LastOrDefault();
			if (last is {
				Kind: "reply",
				IsFinished: false
				} && last.Turn == _activeTurn) {
				return false;
			}
			return true;
		}
	}

	// The software reports work even when a waiting proposal belongs to this survey
	public bool IsToolbarWorking => (IsWorking || AnyLiveBusy) && !NeedsAttention;

	// The newest undecided change of this conversation anchors the small indicator.
	// PendingApproval stays the newest decision for the approval shortcuts and pending actions
	public ProIntelligenceEntry? AssistantApproval =>
		Entries.LastOrDefault(entry => entry.CanApprove && !entry.IsApi);
	public bool HasAssistantApproval => AssistantApproval != null;
	public bool HasPendingApproval => PendingApproval != null;
	public DateTimeOffset WorkingSince { get; private set; }
	public DateTimeOffset LastUpdate { get; private set; }

	// Last-progress timestamps are not observable properties, so the view's timer polls this value
	public string? ThinkingStatus(bool isStopping, DateTimeOffset now)
	{
		if (!IsThinking) {
			return null;
		}
		if (isStopping) {
			return localize("PROINTELLIGENCE_STOPPING_status");
		}
		// Example: last progress 45.9 s ago reads as 45.
		var idle = now - LastUpdate;
		// Elapsed time without progress is the longer-wait signal
		if (idle >= TimeSpan.FromSeconds(30)) {
			return Format("PROINTELLIGENCE_STILL_WORKING_format", (int)idle.TotalSeconds);
		}
		// Name the work if ProIntelligence reported a step
		var step = Entries.LastOrDefault(entry => entry is
			{
				Kind: "step",
				Turn: var entryTurn
			} && entryTurn == _activeTurn && entry.Status == "running")?.Title;
		if (!String.IsNullOrEmpty(step)) {
			// The running step's title is returned only when it differs from the title of the
			// newest step row of any turn. When that row already shows the same title, the status
			// returns null rather than repeat it.
			return step != Entries.LastOrDefault(entry => entry.Kind == "step")?.Title ? step : null;
		}
		// Math.Max keeps a start stamped after now from showing a negative count.
		return Format("PROINTELLIGENCE_THINKING_format", (int)Math.Max(0, (now - WorkingSince).TotalSeconds));
	}

	public ProIntelligenceEntry? PendingApproval => AssistantApproval;
	IProIntelligenceEntryVM? IProIntelligenceTranscriptVM.PendingApproval => PendingApproval;

	// Re-presenting an unread automatic failure is unnecessary once the survey is visible
	public void SetWindowActive(bool active)
	{
		_windowActive = active;
		// Deactivation never sets the flag; only a later failure does.
		if (active) {
			LastTurnFailed = false;
		}
	}

	// An automatic failure kept this survey closed until the user looks at it
	public bool LastTurnFailed
	{
		get { return _lastTurnFailed; }
		private set { SetValue(nameof(LastTurnFailed), ref _lastTurnFailed, value, relatedProperties: [nameof(NeedsAttention), nameof(IsToolbarWorking)]); }
	}

	// Open survey windows owning proposals
	public int WaitingElsewhere
	{
		get { return _waitingElsewhere; }
		private set
		{
			SetValue(nameof(WaitingElsewhere), ref _waitingElsewhere, value,
				relatedProperties: [nameof(HasWaitingElsewhere), nameof(NeedsAttention), nameof(IsToolbarWorking)]);
		}
	}
	public bool HasWaitingElsewhere => WaitingElsewhere > 0;

	// Another window's conversation is working
	public bool AnyLiveBusy
	{
		get { return _anyLiveBusy; }
		private set { SetValue(nameof(AnyLiveBusy), ref _anyLiveBusy, value, relatedProperties: [nameof(IsToolbarWorking)]); }
	}

	// A pending decision or unread failure wants the eye on the software, not the survey
	public bool NeedsAttention => PendingApproval != null || HasWaitingElsewhere || LastTurnFailed;
	public bool IsEnabled
	{
		get { return _enabled; }
		private set { SetValue(nameof(IsEnabled), ref _enabled, value, relatedProperties: [nameof(IsConfigured)]); }
	}
	public bool IsConfigured => IsEnabled && Availability == "ready";
	public string Availability
	{
		get { return _availability; }
		private set { SetValue(nameof(Availability), ref _availability, value, relatedProperties: [nameof(IsConfigured)]); }
	}
	public AutomaticApproval Approval
	{
		get { return _automaticApproval; }
		private set { SetValue(nameof(Approval), ref _automaticApproval, value, relatedProperties: [nameof(IsAuto)]); }
	}
	// IsAuto only asks whether the picker shows automatic approval
	public bool IsAuto => Approval.IsAuto;
	public string? ConversationId
	{
		get { return _conversationId; }
		private set { SetValue(nameof(ConversationId), ref _conversationId, value); }
	}
	public string? Title
	{
		get { return _title; }
		private set { SetValue(nameof(Title), ref _title, value); }
	}
	IReadOnlyList<IProIntelligenceEntryVM> IProIntelligenceTranscriptVM.Entries { get { return Entries; } }

	// The core's snapshot is authoritative
	public void ApplyState(ProIntelligenceState state)
	{
		long? session = state.Session;
		// Entries are wiped only when both the known and the incoming session are present and
		// differ. A snapshot without a session keeps the current one.
		if (_session != null && session != null && session != _session) {
			Entries.Clear();
			_activeTurn = null;
			LastTurnFailed = false;
			NotifyApprovalChanged();
		}
		_session = session ?? _session;
		// Missing values read as zero, false or "disabled".
		WaitingElsewhere = state.WaitingElsewhere ?? 0;

		// Only the edge from not busy to busy resets the clocks; later busy snapshots keep the
		// original start.
		if (!IsBusy && (state.Busy ?? false)) {
			// A newly opened window did not witness this turn's start
			LastUpdate = WorkingSince = DateTimeOffset.UtcNow;
		}
		IsBusy = state.Busy ?? false;
		IsEnabled = state.Enabled ?? false;
		Availability = state.Availability ?? "disabled";
		Approval = AutomaticApproval.Read(state.AutomaticApproval);
		ConversationId = state.ConversationId;
		Title = state.Title;
		ProIntelligenceProposal? proposal = state.Proposal;
		if (proposal != null) {
			ProIntelligenceEntry? pending = Find("proposal", RequiredId(proposal.ProposalId, "proposal_id"));
			if (pending == null) {
				Entries.Add(ReadProposal(proposal));
				NotifyApprovalChanged();
			} else if (_cancelledForMissedEvents.Remove(pending)) {
				// The survey missed the release while it was closed
				pending.Status = "";
				pending.StatusText = localize("PROINTELLIGENCE_PROPOSAL_WAITING_status");
				NotifyApprovalChanged();
			}
		}
	}

	public ProIntelligenceEntry AddPrompt(string prompt, IEnumerable<string> files, ProIntelligenceRequest? request = null, long? turn = null)
	{
		var entry = new ProIntelligenceEntry
		{
			Kind = "prompt",
			Text = prompt,
			AttachmentNames = files.ToArray(),
			Request = request,
			Turn = turn
		};
		Entries.Add(entry);
		return entry;
	}
	// Retry resends the same shared prompt, including a model and effort override
	// The newest local prompt for that turn is authoritative; replay can contain an older
	// request with the same turn id after prompt numbers restart in a new Core process.
	public ProIntelligenceRequest? RequestFor(long? turn)
	{
		return turn == null
			? null
			: Entries.LastOrDefault(entry => entry.Kind == "prompt" && entry.Turn == turn)?.Request;
	}
	public void Receive(ProIntelligenceEvent message)
	{
		long? turn = message.Turn;
		// "state" events skip the conversation filter. All others from another conversation are
		// dropped before they can refresh LastUpdate and reset the idle timer.
		if (message.Event != "state" && !IsShown(message)) {
			return;
		}
		LastUpdate = DateTimeOffset.UtcNow;
		switch (message.Event) {
		case "state":
			if (message.State is { } state) {
				ApplyState(state);
			}
			break;
		case "turn_started":
			_activeTurn = turn;
			WorkingSince = LastUpdate;
			// Bind the optimistic row by prompt text: retries reuse a prompt id
			if (message.Prompt is { } prompt && Entries.LastOrDefault(entry => entry is { Kind: "prompt", Turn: null } && entry.Text == prompt) is { } local) {
				local.Turn = turn;
			}
			LastTurnFailed = false;
			IsBusy = true;
			// Core reports changes this turn is rewinding. Shown but inert - the turn's own events take over from here
			if (message.Undoing is { } preparing && Find("changes", preparing) is { } entry) {
				entry.Status = "undoing";
				entry.StatusText = "";
			}
			break;
		case "text_delta":
			string delta = message.Text ?? "";
			var lastEntry = Entries.LastOrDefault();
			// Deltas append only while the last row is this turn's reply, so a step in between
			// starts a new reply row. An empty delta never creates an empty row.
			if (lastEntry is
			{
				Kind: "reply",
				Turn: var lastTurn
			} && lastTurn == turn) {
				lastEntry.Text += delta;
			} else if (delta.Length > 0) {
				Entries.Add(new ProIntelligenceEntry { Kind = "reply", Turn = turn, Text = delta });
			}
			break;
		case "step":
			// The id must be present and not JSON null; a missing one throws rather than creating
			// a row nothing can match.
			if (message.StepId is not { IsEmpty: false, IsNull: false })
				throw new InvalidOperationException("ProIntelligence omitted the step id.");
			var stepId = message.StepId.Value.ToJsonString();
			// Steps match by id within the same turn, so an id reused in a later turn starts a new
			// row.
			var existing = Entries.LastOrDefault(entry => entry is
			{
				Kind: "step",
				Id: var entryId
			} && entryId == stepId && entry.Turn == turn);
			if (existing == null) {
				// Later steps of a turn group under its first step
				var tool = Entries.FirstOrDefault(entry => entry is
				{
					Kind: "step",
					Turn: var entryTurn
				} && entryTurn == turn);
				existing = new ProIntelligenceEntry
				{
					Kind = "step",
					Id = stepId,
					Turn = turn,
					Title = GetTitle(message.Title, message.Op),
					IsGroupedStep = tool != null
				};
				(tool ?? existing).Steps.Add(existing);
				Entries.Add(existing);
			}
			// A missing status counts as running.
			existing.Status = message.Status ?? "running";
			existing.StatusText = existing.Status switch
			{
				"done" => localize("PROINTELLIGENCE_PROPOSAL_APPLIED_status"),
				"failed" => "",
				_ => localize("PROINTELLIGENCE_STEP_RUNNING_status"),
			};
			// The step carries its own error text, so no additional failure notice is required.
			existing.Text = message.Error?.Message ?? "";
			// The bubble wraps the run of work, so label it with its size
			Entries.FirstOrDefault(entry => entry is
			{
				Kind: "step",
				Turn: var groupTurn
			} && groupTurn == turn)?.RefreshStepCount();
			OnPropertyChanged(nameof(ThinkingStatus));
			break;
		case "proposal":
			string proposalID = RequiredId(message.ProposalId, "proposal_id");
			var proposalEntry = Find("proposal", proposalID);
			// A repeated proposal only takes the event's turn, so each proposal is added and
			// announced once.
			if (proposalEntry == null) {
				Entries.Add(ReadProposal(message.Proposal, turn));
				NotifyApprovalChanged();
				Announce(localize("PROINTELLIGENCE_PROPOSAL_WAITING_announcement"));
			} else {
				proposalEntry.Turn = turn;
			}
			break;
		case "changes":
			var changes = new ProIntelligenceEntry
			{
				Kind = "changes",
				Id = RequiredId(message.ChangeSetId, "change_set_id"),
				Turn = turn,
				Title = localize("PROINTELLIGENCE_CHANGES_title"),
				Undoable = message.Undoable ?? false
			};
			foreach (var item in (message.Items ?? []).OfType<ProIntelligenceItem>()) {
				changes.Items.Add(ReadChange(item));
			}
			Entries.Add(changes);
			break;
		case "proposal_resolved":
		case "changes_undone":
			Resolve(message, undo: message.Event == "changes_undone");
			// Undoing changes leaves approval alone; only a resolved proposal can change it.
			if (message.Event == "proposal_resolved") {
				NotifyApprovalChanged();
			}
			break;
		case "turn_finished":
			IsBusy = false;
			foreach (var reply in Entries.Where(entry => entry.Turn == turn && entry.Kind == "reply")) {
				reply.IsFinished = true;
			}
			// A rewind still marked undoing when a turn finishes never got its result, so it is
			// shown failed and loses take-back. This covers entries of every turn, not only the
			// finishing one.
			foreach (var pending in Entries.Where(entry => entry.Status == "undoing")) {
				pending.Status = "failed";
				pending.StatusText = localize("PROINTELLIGENCE_CHANGES_FAILED_status");
				pending.Undoable = false;
			}
			_activeTurn = null;
			ProIntelligenceFailure? failure = message.Failure;
			if (failure != null) {
				var notice = ReadFailure(failure, turn, DateTimeOffset.UtcNow);
				// A "stopped" failure is not an error. Only real failures that arrive while this
				// window is inactive raise LastTurnFailed.
				LastTurnFailed = notice.IsError && !_windowActive;
				Entries.Add(notice);
				Announce(notice.Text);
			} else if (message.Status is "failed" or "cancelled") {
				bool failed = message.Status == "failed";
				LastTurnFailed = failed && !_windowActive;
				var notice = new ProIntelligenceEntry
				{
					Kind = "notice",
					Turn = turn,
					// Missing payloads fall back to fixed strings; Core should not omit them in normal operation
					Text = message.Error?.Message ?? localize(failed ? "PROINTELLIGENCE_TURN_FAILED_message" : "PROINTELLIGENCE_TURN_STOPPED_message"),
					IsError = failed,
					IsFinished = failed,
					NoticeAction = failed ? "retry" : null,
					FailureKind = failed ? null : "stopped",
					ActionTitle = failed ? localize("PROINTELLIGENCE_RETRY_tooltip") : ""
				};
				Entries.Add(notice);
				Announce(notice.Text);
			} else if (Entries.LastOrDefault(entry => entry.Turn == turn && entry.Kind == "reply") is { } reply) {
				Announce(reply.Text);
			}
			break;
		}
		// Raised after every event, since IsThinking depends on the last row and the active turn.
		OnPropertyChanged(nameof(IsThinking));
	}

	public void Open(ProIntelligenceState state)
	{
		// Publish conversation and Pro Intelligence availability before replaying transcript records
		ApplyState(state);
		Entries.Clear();
		// Historical replay describes events the user already saw, so never voice it again
		_replaying = true;
		long? turn;
		// The finally block keeps a replay that throws on a missing id from leaving live
		// announcements muted.
		try {
			turn = Replay(state);
		}
		finally {
			_replaying = false;
		}
		// Historical results cannot be taken again
		InvalidateActions();
		// The conversation's proposal has a single holder at a time, so every other replayed
		// undecided card quietly freezes to cancelled
		var heldId = state.Proposal == null ? null : RequiredId(state.Proposal.ProposalId, "proposal_id");
		// With no held proposal, every replayed undecided card of this conversation is cancelled
		// and API cards are left alone. These cards are not recorded as missed-events
		// cancellations, so a later snapshot does not restore them.
		foreach (var pending in Entries.Where(entry => entry.CanApprove && !entry.IsApi && entry.Id != heldId).ToArray()) {
			pending.Status = "cancelled";
			pending.StatusText = localize("PROINTELLIGENCE_PROPOSAL_CANCELLED_status");
		}
		// The snapshot is authoritative; its proposal is added if replay did not recreate it
		if (state.Proposal != null && Find("proposal", heldId ?? "") == null) {
			Entries.Add(ReadProposal(state.Proposal));
		}
		// Replayed turn_finished events cleared IsBusy, so the snapshot decides. Only a busy
		// conversation keeps the newest replayed turn as the active one.
		IsBusy = state.Busy ?? false;
		_activeTurn = IsBusy ? turn : null;
		LastTurnFailed = false;
		NotifyApprovalChanged();
	}
	public void ApplyApiChange(ProIntelligenceEvent message)
	{
		// Another app's change for this conversation
		var item = message.Change;
		if (item == null)
			return;
		string changeID = RequiredId(item.ChangeId, "change_id");
		string tokenID = RequiredId(message.TokenId, "token_id");
		// A change repeated with the same change id and token id is ignored, so re-delivery adds
		// no second card.
		if (ApiEntries.Any(entry => entry.Kind == "changes" && entry.Id == changeID && entry.TokenId == tokenID))
			return;
		string requester = RequiredId(message.Requester, "requester");
		var card = new ProIntelligenceEntry
		{
			Kind = "changes",
			Id = changeID,
			TokenId = tokenID,
			IsApi = true,
			Title = Format("PROINTELLIGENCE_CHANGES_REQUESTER_format", requester),
			Undoable = item.Undoable ?? false
		};
		card.Items.Add(ReadChange(item));
		Entries.Add(card);
		// The transcript keeps a limited number so an agent's stream of changes does not bury the conversation; only unused ones rotate away
		var older = ApiEntries.Where(card => card.Kind == "changes" && card.TokenId == tokenID && card.Status != "undone").ToList();
		if (older.Count > KeptApiChanges) Entries.Remove(older[0]);
	}
	public const int KeptApiChanges = 50;

	// Withdrawing the host's service folds away the other applications' change cards
	public void ClearApiEntries()
	{
		foreach (var entry in Entries.Where(entry => entry.IsApi).ToArray())
			Entries.Remove(entry);
		NotifyApprovalChanged();
	}

	// Refreshes the countdowns of waiting proposals and rate-limit notices
	public void Tick(DateTimeOffset now)
	{
		// Approvable API cards are counted down too.
		foreach (var entry in Entries.Where(entry => entry.CanApprove))
		{
			var expiresAt = entry.ExpiresAt;
			// Minutes are rounded up and never negative. Example: 2 min 10 s left reads as 3, and
			// a passed deadline as 0.
			entry.StatusText = expiresAt is { } deadline
				? Format("PROINTELLIGENCE_PROPOSAL_WAITING_format", Format("PROINTELLIGENCE_WAITING_MINUTES_format", Math.Max(0, (int)Math.Ceiling((deadline - now).TotalMinutes))))
				: localize("PROINTELLIGENCE_PROPOSAL_WAITING_status");
		}
		// Example: 12.2 s left reads as 13. Once RetryAt is reached, the text falls back to the
		// generic service failure message.
		foreach (var entry in Entries.Where(entry => entry.Kind == "notice" && entry.RetryAt != null))
			entry.Text = entry.RetryAt is { } retry && retry > now
				? Format("PROINTELLIGENCE_RATE_LIMITED_message", (int)Math.Ceiling((retry - now).TotalSeconds))
				: localize("PROINTELLIGENCE_SERVICE_FAILED_message");
	}

	// Only the newest applied, undoable changes from THIS window's own conversation carry the take-back button.
	public ProIntelligenceEntry? UndoFor(long? turn) => Entries.LastOrDefault(entry => !entry.IsApi && entry.Turn == turn && entry.CanUndo);

	private ProIntelligenceEntry ReadProposal(ProIntelligenceProposal message, long? turn = null)
	{
		var entry = new ProIntelligenceEntry
		{
			Kind = "proposal",
			Id = RequiredId(message.ProposalId, "proposal_id"),
			Turn = turn,
			ExpiresAt = ReadDate(message.ExpiresAt),
			Title = localize("PROINTELLIGENCE_PROPOSAL_title"),
			StatusText = localize("PROINTELLIGENCE_PROPOSAL_WAITING_status")
		};
		foreach (var item in (message.Items ?? []).OfType<ProIntelligenceItem>()) {
			// Core classifies every setting that changes live output
			var severity = item.Risk ?? "";
			// Tags that ReadTag does not know are dropped.
			var tags = (item.Tags ?? []).OfType<ProIntelligenceTag>().Select(ReadTag).OfType<ProIntelligenceRiskTag>().ToArray();
			// The severity warning appears only when no known tag exists, since tags carry their
			// own titles.
			string warning = tags.Length == 0
				? severity switch
				{
					"destructive" => localize("PROINTELLIGENCE_RISK_DELETES_title"),
					"control" => localize("PROINTELLIGENCE_RISK_LIVE_title"),
					_ => ""
				}
				: "";
			string title = GetTitle(item.Title, item.Op);
			// Detail lines skip empty text and text equal to the title. A "deletes" tag marks the
			// item destructive whatever its risk says.
			string? preview = PreviewSummary(item.Preview);
			string details = DescribePreview(item.Preview, localize);
			// Summarize any warnings but preserve detailed, untruncated setting text below them.
			entry.Items.Add(new ProIntelligenceEntryItem(title,
				string.Join("\n", new[] { preview, details }.Where(value => !String.IsNullOrEmpty(value) && !String.Equals(value, title, StringComparison.Ordinal))),
				"",
				null,
				tags.Any(tag => tag.Kind == "deletes") ? "destructive" : severity,
				warning,
				"",
				tags,
				preview ?? title,
				details.Split('\n', StringSplitOptions.RemoveEmptyEntries)));
		}
		return entry;
	}
	/// <summary>
	/// Unknown kinds give null. A live target outside LiveTargets falls back to the generic live
	/// title. A known one builds its key in upper case, e.g. "video_input" gives
	/// "PROINTELLIGENCE_LIVE_TARGET_VIDEO_INPUT_title".
	/// </summary>
	private ProIntelligenceRiskTag? ReadTag(ProIntelligenceTag tag) => tag.Kind switch
	{
		// The named target says what a viewer would see, so the title earns its screen space
		"live" => new ProIntelligenceRiskTag(tag.Kind, tag.Target is { } target && LiveTargets.Contains(target)
			? Format("PROINTELLIGENCE_RISK_LIVE_TARGET_format", localize("PROINTELLIGENCE_LIVE_TARGET_" + target.ToUpperInvariant() + "_title"))
			: localize("PROINTELLIGENCE_RISK_LIVE_title")),
		"deletes" => new ProIntelligenceRiskTag(tag.Kind, localize("PROINTELLIGENCE_RISK_DELETES_title")),
		"cant_undo" => new ProIntelligenceRiskTag(tag.Kind, localize("PROINTELLIGENCE_RISK_NO_UNDO_title")),
		"uses_credits" => new ProIntelligenceRiskTag(tag.Kind, localize("PROINTELLIGENCE_RISK_CREDITS_title")),
		"links_outside" => new ProIntelligenceRiskTag(tag.Kind, localize("PROINTELLIGENCE_RISK_LINK_title")),
		_ => null,
	};

	// The card can say why take-back is off
	private ProIntelligenceEntryItem ReadChange(ProIntelligenceItem item)
	{
		string title = GetTitle(item.Title, item.Op);
		string? limitation = item.Undoable == false ? localize("PROINTELLIGENCE_UNDO_NOT_POSSIBLE_message") : null;
		string? autoApproved = item.ApprovedAutomatically == true ? localize("PROINTELLIGENCE_APPROVED_AUTOMATICALLY_status") : null;
		string subject = item.Subject;
		// Blank or whitespace-only parts are left out of the detail text.
		return new ProIntelligenceEntryItem(title,
			String.Join("\n", new[] { subject, limitation, autoApproved }.Where(value => !String.IsNullOrWhiteSpace(value))),
			"", null, "", "", "", null, "", null);
	}

	// Allowance, offline, rate-limit, and refusal errors can become explicit recovery affordances
	private ProIntelligenceEntry ReadFailure(ProIntelligenceFailure failure, long? turn, DateTimeOffset now)
	{
		string kind = RequiredId(failure.Kind, "kind");
		// For "partial", made 3 and failed 2 format as 3, 5, 2, the middle being the total. A
		// stopped turn offers undo only if it made changes and UndoFor still finds an undoable
		// change set for that turn.
		int made = failure.Made ?? 0;
		int failed = failure.Failed ?? 0;
		// With no delay given, RetryAt equals now, so the next Tick already shows the generic
		// failure text. An unreadable reset date formats as an empty argument.
		int retryAfter = failure.RetryAfterSeconds ?? 0;
		(string text, string? action, string actionTitle) = kind switch
		{
			"signed_out" => (localize("PROINTELLIGENCE_SIGN_IN_title"), "signin", localize("PROINTELLIGENCE_SIGN_IN_button")),
			"no_entitlement" => (localize("PROINTELLIGENCE_NO_ENTITLEMENT_title"), "account", localize("PROINTELLIGENCE_NO_ENTITLEMENT_button")),
			// Connectivity failures can retry even though no Core recovery event exists.
			"offline" => (localize("PROINTELLIGENCE_OFFLINE_message"), "retry", localize("PROINTELLIGENCE_RETRY_tooltip")),
			"allowance_used" => (Format("PROINTELLIGENCE_ALLOWANCE_USED_message", ReadDate(failure.ResetsAt) is { } resets ? FormatResetDate(resets.ToLocalTime().DateTime, culture?.Invoke() ?? System.Globalization.CultureInfo.CurrentCulture) : ""), "account", localize("PROINTELLIGENCE_SEE_PLANS_button")),
			"rate_limited" => (Format("PROINTELLIGENCE_RATE_LIMITED_message", retryAfter), "retry", localize("PROINTELLIGENCE_RETRY_tooltip")),
			"stopped" => made == 0 ? (localize("PROINTELLIGENCE_TURN_STOPPED_message"), null, "") : (Format("PROINTELLIGENCE_STOPPED_format", made), UndoFor(turn) != null ? "undo" : null, localize("PROINTELLIGENCE_UNDO_BUTTON_title")),
			"partial" => (Format("PROINTELLIGENCE_PARTIAL_format", made, made + failed, failed), "details", localize("PROINTELLIGENCE_DETAILS_button")),
			// Ordinary/unknown failures get a retry affordance
			_ => (localize("PROINTELLIGENCE_SERVICE_FAILED_message"), "retry", localize("PROINTELLIGENCE_RETRY_tooltip"))
		};
		// Only "stopped" is not an error; every other kind, unknown ones included, counts as one.
		return new ProIntelligenceEntry
		{
			Kind = "notice",
			Turn = turn,
			Text = text,
			IsFinished = true,
			IsError = kind != "stopped",
			NoticeAction = action,
			FailureKind = kind,
			ActionTitle = actionTitle,
			RetryAt = kind == "rate_limited" ? now.AddSeconds(retryAfter) : null
		};
	}

	/// <summary>
	/// Without a format function, the bare localized text is used and the arguments are dropped.
	/// </summary>
	private string Format(string key, params object[] args) => format?.Invoke(key, args) ?? localize(key);
	// Drops the weekday from the long date pattern, shortens the month name and trims separators left at the edges
	public static string FormatResetDate(DateTime date, System.Globalization.CultureInfo culture)
	{
		// Example for en-US "dddd, MMMM d, yyyy": the weekday goes, giving ", MMMM d, yyyy", then
		// ", MMM d, yyyy". "d{3,}" spares the day's d and dd.
		var pattern = System.Text.RegularExpressions.Regex.Replace(culture.DateTimeFormat.LongDatePattern, "d{3,}", "").Replace("MMMM", "MMM");
		// The leading ", " is stripped, leaving "MMM d, yyyy". Trailing separators go only when a
		// non-separator precedes them.
		pattern = System.Text.RegularExpressions.Regex.Replace(pattern, @"^[\s,.]+|(?<=[^\s,.])[\s,.]+$", "").Replace("  ", " ");
		return date.ToString(pattern, culture);
	}

	/// <summary>
	/// Null or unparseable text yields null; parsing uses the invariant culture.
	/// </summary>
	private static DateTimeOffset? ReadDate(string? value) => DateTimeOffset.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var date) ? date : null;
	/// <summary>
	/// Core must send these ids. A missing one throws and stops the caller before any entry is
	/// changed.
	/// </summary>
	private static string RequiredId(string? value, string key) => value ?? throw new InvalidOperationException("Core omitted " + key + ".");

	private void NotifyApprovalChanged()
	{
		// The approval properties read Entries directly, so each change must be raised here by
		// hand. A destructive proposal never gets the default button, even when it is the newest.
		var approval = PendingApproval;
		// Only the newest decision carries the default button
		foreach (var proposal in Entries.Where(entry => entry.Kind == "proposal"))
			proposal.IsDefaultApproval = ReferenceEquals(proposal, approval) && !proposal.IsDestructive;
		OnPropertyChanged(nameof(PendingApproval));
		OnPropertyChanged(nameof(AssistantApproval));
		OnPropertyChanged(nameof(HasAssistantApproval));
		OnPropertyChanged(nameof(IsToolbarWorking));
		OnPropertyChanged(nameof(HasPendingApproval));
		OnPropertyChanged(nameof(NeedsAttention));
		OnPropertyChanged(nameof(IsWorking));
		OnPropertyChanged(nameof(IsThinking));
	}

	// Rebuilds the transcript from the events Core retained; returns the newest started turn
	private long? Replay(ProIntelligenceState state)
	{
		long? pending = null;
		foreach (var message in (state.Transcript ?? []).OfType<ProIntelligenceEvent>()) {
			if (message.Event == "turn_started")
				pending = message.Turn ?? pending;
			// Replay adds prompts already bound to their turn and never passes turn_started to
			// Receive. So replay neither sets IsBusy nor resets LastTurnFailed.
			if (message.Event == "turn_started" && message.Prompt is { } prompt)
				// Only a prompt without attachments can be resent from the transcript alone
				AddPrompt(
					prompt,
					(message.Attachments ?? []).Select(file => file?.Name ?? "").ToArray(),
					request: message.Attachments?.Length is 0 or null
						? new ProIntelligenceRequest(prompt, Array.Empty<ProIntelligenceAttachmentVM>())
						: null,
					turn: message.Turn);
			switch (message.Event) {
			// Other kinds, including "state", are skipped so history cannot overwrite the snapshot
			// just applied.
			case "text_delta" or "step" or "proposal" or "proposal_resolved"
				or "changes" or "changes_undone" or "turn_finished":
				Receive(message);
				break;
			}
		}
		return pending;
	}

	/// <summary>Whether an event belongs to the conversation this transcript shows</summary>
	private bool IsShown(ProIntelligenceEvent message)
	{
		string? conversationID = message.ConversationId;
		// When both sides carry a conversation id, it decides alone.
		if (conversationID != null && ConversationId != null)
			return conversationID == ConversationId;
		var session = message.Session;
		if (session is { } get && _session is { } current)
			// Fallback: an older exchange still carries the old session
			return get == current;
		// An event that lacks both ids, or that meets a transcript that has neither yet, is shown.
		return true;
	}

	public void ApplyConversationFlags(int waitingElsewhere, bool anyLiveBusy)
	{
		WaitingElsewhere = waitingElsewhere;
		AnyLiveBusy = anyLiveBusy;
	}

	// Replayed lifecycle events are reconstruction, not news to accessibility clients
	private bool _replaying;

	// Another survey's live turn
	private bool _anyLiveBusy;
	private bool _windowActive;

	// Voices live text to accessibility clients; replay stays silent
	private void Announce(string text)
	{
		if (!_replaying && !String.IsNullOrEmpty(text))
			Announced?.Invoke(text);
	}
	public void InvalidateActions()
	{
		// A session switch or optimistic send makes prior changes unverified.
		foreach (var entry in Entries.Where(entry => !entry.IsApi))
			entry.Undoable = false;
	}
	// Replay supplies still-waiting proposals first; anything unsettled after that cannot be pending in the selected conversation
	public void CancelProposals()
	{
		// API cards are never cancelled here.
		var cancelled = Entries.Where(entry => !entry.IsApi && entry.CanApprove).ToArray();
		foreach (var entry in cancelled) {
			entry.Status = "cancelled";
			entry.StatusText = localize("PROINTELLIGENCE_PROPOSAL_CANCELLED_status");
			// The survey missed the release; restore only a cancellation this window made.
			_cancelledForMissedEvents.Add(entry);
		}
		NotifyApprovalChanged();
	}
	public void AddNotice(string text)
	{
		Entries.Add(new ProIntelligenceEntry { Kind = "notice", Text = text, IsFinished = true });
	}

	private ProIntelligenceEntry? Find(string kind, string id) => Entries.LastOrDefault(entry => !entry.IsApi && entry.Kind == kind && entry.Id == id);

	private void Resolve(ProIntelligenceEvent message, bool undo)
	{
		// Undo reads the change set id and resolution reads the proposal id. An id that matches no
		// shown entry is ignored.
		string? resultID = undo ? message.ChangeSetId : message.ProposalId;
		ProIntelligenceEntry? entry = resultID is { } id ? Find(undo ? "changes" : "proposal", id) : null;
		if (entry == null)
			return;
		// A resolved entry is no longer a missed-events cancellation, so a later snapshot must not
		// revive it.
		_cancelledForMissedEvents.Remove(entry);
		// An undo result that still reports Undoable keeps the take-back button and turns a
		// "partial" outcome into the partly-undone text. Any other undo result removes take-back.
		bool rewindFailed = undo && message.Undoable == true;
		if (undo)
			entry.Undoable = rewindFailed;
		// A missing outcome counts as failed.
		entry.Status = message.Outcome ?? "failed";
		entry.StatusText = undo
			? entry.Status switch
			{
				"undone" => localize("PROINTELLIGENCE_CHANGES_UNDONE_status"),
				"cancelled" => localize("PROINTELLIGENCE_CHANGES_STOPPED_status"),
				"partial" => localize(rewindFailed ? "PROINTELLIGENCE_CHANGES_PARTLY_UNDONE_status" : "PROINTELLIGENCE_CHANGES_PARTIAL_status"),
				_ => localize("PROINTELLIGENCE_CHANGES_FAILED_status"),
			}
			: entry.Status switch
			{
				"applied" => localize("PROINTELLIGENCE_PROPOSAL_APPLIED_status"),
				"partial" => localize("PROINTELLIGENCE_PROPOSAL_PARTIAL_status"),
				"expired" => localize("PROINTELLIGENCE_PROPOSAL_EXPIRED_status"),
				"cancelled" => localize("PROINTELLIGENCE_PROPOSAL_CANCELLED_status"),
				_ => localize("PROINTELLIGENCE_PROPOSAL_FAILED_status"),
			};
		// Results map index to index onto the shown items; an undo covers the still-unmarked items in reverse order,
		// and items without a result keep their state.
		var results = message.Results ?? [];
		// Example: an undo over four items where item 1 already has a status targets [3, 2, 0]. So
		// results[0] lands on item 3 and results[2] on item 0.
		int[] targets = undo
			? Enumerable.Range(0, entry.Items.Count).Where(index => entry.Items[index].Status.Length == 0).Reverse().ToArray()
			: Enumerable.Range(0, entry.Items.Count).ToArray();
		// Surplus results, and items beyond the last result, are left untouched.
		for (int index = 0; index < Math.Min(results.Length, targets.Length); index++) {
			string status = results[index]?.Status ?? "";
			ProIntelligenceEntryItem previous = entry.Items[targets[index]];
			entry.Items[targets[index]] = previous with
			{
				Status = status,
				StatusText = status switch
				{
					"applied" => localize("PROINTELLIGENCE_ITEM_APPLIED_status"),
					"undone" => localize("PROINTELLIGENCE_ITEM_UNDONE_status"),
					"skipped" => localize("PROINTELLIGENCE_ITEM_SKIPPED_status"),
					"failed" => localize("PROINTELLIGENCE_ITEM_FAILED_status"),
					_ => ""
				},
				Error = results[index]?.Error?.Message
			};
		}
	}
	private static string GetTitle(string? title, string? op) => title ?? op ?? "";
	private static string? PreviewSummary(AutomationRawJson? preview)
		=> preview is { IsEmpty: false, IsNull: false } value ? ReadPreview(value.Utf8.Span) is PreviewObject fields ? fields.String("summary") : null : null;
	public static string DescribePreview(AutomationRawJson? preview, Func<string, string> localize)
	{
		if (preview is not { IsEmpty: false, IsNull: false } value || ReadPreview(value.Utf8.Span) is not PreviewObject fields)
			return "";
		// Operation metadata is redundant once the row has its own title
		bool HumanField(string key) => key is not ("affects_output" or "changes" or "summary" or "destructive" or "id" or "operation" or "unchanged");

		// Known entity and setting values first, then every remaining explicit preview fact in deterministic order.
		string[] leading = ["title", "name", "presentation", "library", "playlist"];
		PreviewValue? previous = fields.Get("previous");
		// A patch that did not change the view duplicates "previous" on every field; show the snapshot once
		bool unchangedPrevious = previous != null &&
			fields.Fields.Any(field => field.Key != "previous" && HumanField(field.Key) && SameValue(field.Value, previous));
		// Fields with no readable value are dropped: empty strings, nulls, and objects without a
		// name or title.
		var sections = fields.Fields.Where(field => HumanField(field.Key) && (!unchangedPrevious || field.Key != "previous"))
			.OrderBy(field => { int index = Array.IndexOf(leading, field.Key); return index < 0 ? leading.Length : index; })
			.ThenBy(field => field.Key, StringComparer.Ordinal)
			.Select(field => PreviewScalar(field.Value, localize) is { } scalar ? FieldLabel(field.Key) + ": " + scalar : null)
			.OfType<string>();
		// Complete supports show each changed weight or style instead of only a count that hides risk
		var changes = (fields.Get("changes") switch
		{
			PreviewArray array => array.Items.Select(item => item switch
			{
				PreviewObject weight when weight.String("label") is { } label => DiffText(label, weight.Get("before"), weight.Get("after"), localize),
				PreviewObject style when style.String("setting") is { } setting => DiffText(setting, style.Get("from"), style.Get("to"), localize),
				_ => PreviewScalar(item, localize),
			}),
			PreviewObject changedFields => (IEnumerable<string?>)changedFields.Fields.OrderBy(field => field.Key, StringComparer.Ordinal)
				.Select(field => (field.Value is PreviewObject delta && delta.Fields.ContainsKey("to")) ? DiffText(field.Key, delta.Get("from"), delta.Get("to"), localize) : DiffText(field.Key, null, field.Value, localize)),
			_ => Array.Empty<string?>(),
		}).OfType<string>();
		// Example: {"changes":{"volume":{"from":3,"to":5}}} reads "Volume: 3 → 5". A JSON null
		// "from" is stored as no value, so it reads "Volume: 5".
		return string.Join("\n", sections.Concat(changes.OfType<string>()));
	}

	// A parsed preview value keeps its raw JSON text
	private abstract record PreviewValue(string RawJson);

	private sealed record PreviewString(string Value, string RawJson) : PreviewValue(RawJson);
	private sealed record PreviewBool(bool Value, string RawJson) : PreviewValue(RawJson);
	private sealed record PreviewRaw(string RawJson) : PreviewValue(RawJson);
	private sealed record PreviewArray(List<PreviewValue> Items, string RawJson) : PreviewValue(RawJson);
	private sealed record PreviewObject(Dictionary<string, PreviewValue> Fields, string RawJson) : PreviewValue(RawJson)
	{
		public PreviewValue? Get(string key) => Fields.TryGetValue(key, out var value) ? value : null;
		public string? String(string key) => Get(key) is PreviewString text ? text.Value : null;
	}

	/// <summary>
	/// Numbers compare by raw text, so 1 and 1.0 differ. Strings compare decoded, so escaping does
	/// not matter. Two nulls are equal.
	/// </summary>
	private static bool SameValue(PreviewValue? left, PreviewValue? right) => (left, right) switch
	{
		(null, null) => true,
		(PreviewObject a, PreviewObject b) => a.Fields.Count == b.Fields.Count && a.Fields.All(field =>
			b.Fields.TryGetValue(field.Key, out var other) && SameValue(field.Value, other)),
		(PreviewArray a, PreviewArray b) => a.Items.Count == b.Items.Count && a.Items.Zip(b.Items).All(pair => SameValue(pair.First, pair.Second)),
		(PreviewString a, PreviewString b) => a.Value == b.Value,
		(PreviewBool a, PreviewBool b) => a.Value == b.Value,
		(PreviewRaw a, PreviewRaw b) => a.RawJson == b.RawJson,
		_ => false,
	};

	// Parses a preview into a small tree; each value keeps its raw text
	private static PreviewValue? ReadPreview(ReadOnlySpan<byte> utf8)
	{
		// Only the first JSON value is read, and empty input gives null. Malformed JSON throws
		// JsonException from the reader.
		var reader = new Utf8JsonReader(utf8);
		return reader.Read() ? ReadPreviewValue(ref reader, utf8) : null;
	}

	private static PreviewValue? ReadPreviewValue(ref Utf8JsonReader reader, ReadOnlySpan<byte> utf8)
	{
		// Raw text spans from the token start to the bytes consumed after it, so strings keep
		// their quotes and containers their closing bracket.
		int start = (int)reader.TokenStartIndex;
		switch (reader.TokenType)
		{
			case JsonTokenType.Null:
				return null;
			case JsonTokenType.String: {
				string text = reader.GetString() ?? "";
				return new PreviewString(text, System.Text.Encoding.UTF8.GetString(utf8.Slice(start, (int)reader.BytesConsumed - start)));
			}
			case JsonTokenType.True or JsonTokenType.False: {
				bool value = reader.GetBoolean();
				return new PreviewBool(value, System.Text.Encoding.UTF8.GetString(utf8.Slice(start, (int)reader.BytesConsumed - start)));
			}
			case JsonTokenType.Number:
				// Numbers keep exactly the token's bytes.
				return new PreviewRaw(System.Text.Encoding.UTF8.GetString(reader.ValueSpan));
			case JsonTokenType.StartArray: {
				var items = new List<PreviewValue>();
				while (reader.Read() && reader.TokenType is not JsonTokenType.EndArray)
					items.Add(ReadPreviewValue(ref reader, utf8)!);
				return new PreviewArray(items, System.Text.Encoding.UTF8.GetString(utf8.Slice(start, (int)reader.BytesConsumed - start)));
			}
			case JsonTokenType.StartObject: {
				var fields = new Dictionary<string, PreviewValue>(StringComparer.Ordinal);
				while (reader.Read() && reader.TokenType is not JsonTokenType.EndObject)
				{
					// A repeated key keeps its last value.
					string key = reader.GetString() ?? "";
					reader.Read();
					// A null member stays present
					fields[key] = ReadPreviewValue(ref reader, utf8)!;
				}
				return new PreviewObject(fields, System.Text.Encoding.UTF8.GetString(utf8.Slice(start, (int)reader.BytesConsumed - start)));
			}
			default:
				return null; // EndArray and EndObject cannot start a value
		}
	}

	/// <summary>
	/// Empty strings, and arrays with nothing readable, give null so the field is dropped.
	/// </summary>
	private static string? PreviewScalar(PreviewValue? value, Func<string, string> localize) => value switch
	{
		PreviewString text => text.Value.Length == 0 ? null : text.Value,
		PreviewBool flag => flag.Value ? localize("PROINTELLIGENCE_PREVIEW_YES_value") : localize("PROINTELLIGENCE_PREVIEW_NO_value"),
		// Referenced objects read by their name or title
		PreviewObject referenced => referenced.String("name") ?? referenced.String("title"),
		PreviewArray array => JoinedList(array.Items.Select(item => PreviewScalar(item, localize))),
		null => null,
		_ => value.RawJson, // numbers and unrecognized shapes keep their raw text
	};

	// "→" marks before/after diffs in this surface; commas are the unambiguous list separator
	private static string? JoinedList(IEnumerable<string?> items)
	{
		string joined = string.Join(", ", items.OfType<string>());
		return joined.Length > 0 ? joined : null;
	}

	private static string? DiffText(string label, PreviewValue? before, PreviewValue? after, Func<string, string> localize) => before != null
		? $"{FieldLabel(label)}: {DiffValue(before, localize)} → {DiffValue(after, localize)}"
		: FieldLabel(label) + ": " + DiffValue(after, localize);

	// Unknown shapes keep their raw text as the truthful representation
	private static string DiffValue(PreviewValue? value, Func<string, string> localize) => value is null ? "none" : PreviewScalar(value, localize) ?? value.RawJson;

	// Underscored keys read as capitalized words with known acronyms fully cased; dotted keys pass through unchanged
	private static string FieldLabel(string key)
	{
		if (key.Contains('.') || key.Length == 0)
			return key;
		// Only the first letter is raised. Example: "ndi_source_id" reads "NDI source ID".
		string[] words = (char.ToUpperInvariant(key[0]) + key[1..]).Split('_');
		return String.Join(" ", words.Select(word => word.ToLowerInvariant() is "ralvavia" or "id" or "ndi" or "uuid" or "url" ? word.ToUpperInvariant() : word));
	}
	public static readonly IReadOnlySet<string> LiveTargets = new HashSet<string>(StringComparer.Ordinal)
	{
		"slide", "media", "audio", "props", "messages", "announcements",
		"stage", "timers", "video_input", "screens",
	};
}
