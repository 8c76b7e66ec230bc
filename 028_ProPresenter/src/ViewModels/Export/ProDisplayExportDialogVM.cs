/*
 * Drives an export dialog for one or more planned presentations. It loads remote export options
 * once and builds a destination tree and tag list from them. It tracks one selected destination
 * and an editable name per plan, then sends the selection through an export runner. The dialog
 * moves from loading to the form when options arrive, or asks to close on a load error; it then
 * moves to uploading and ends as complete, cancelled or failed, and Try Again reruns the stored
 * selection. Limits from the options, name validation, the selected destination and replacement
 * support decide whether export is allowed and which footer text shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Common.HTTP;
using Pro.Common.Utility;
using Pro.CoreApplication.ProDisplay;
using Pro.Localization.Services;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Export.ProDisplay;
using ProPresenter.DO.Export.ProDisplay.Preflight;
using ProPresenter.DO.Export.ProDisplay.Run;
using ProPresenter.UI.ViewModels.Export;
using Pro.UI.Components;

namespace ProPresenter.ViewModels.Export
{
	// The ProDisplay export dialog: the user picks names, a destination and tags, then the
	// dialog runs the export and reports its progress and outcome.
	public class ProDisplayExportDialogVM : NotifyPropertyChangedBase, IProDisplayExportDialogVM
	{
		private readonly ILocalization _localization;
		/// <summary>
		/// Editable name rows, built in the same order as _plans, so row indexes line up with plans
		/// and with the names BuildExportNames returns.
		/// </summary>
		private readonly List<ProDisplayExportNameVM> _names;
		private readonly IReadOnlyList<ExportPlan> _plans;
		/// <summary>
		/// Every destination node built from the options, root included; used to clear the previous
		/// selection when another node is selected.
		/// </summary>
		private readonly List<ProDisplayDestinationVM> _allDestinations = new List<ProDisplayDestinationVM>();
		/// <summary>
		/// Cancels only the options load; each export run gets its own source in RunAsync.
		/// </summary>
		private readonly CancellationTokenSource _loadCancellation = new CancellationTokenSource();
		/// <summary>
		/// Id of the synthetic root node; DestinationFolderId maps it to a null folder id, which is
		/// how top-level presentations are stored.
		/// </summary>
		private const string RootDestinationId = "";
		private readonly Func<CancellationToken, Task<IProDisplayServiceResponse>> _loadOptions;
		private readonly IProDisplayExportRunner _runner;
		private readonly IHyperlinkService _hyperlinkService;
		/// <summary>
		/// Asks the user to confirm replacing the named presentation; returning false aborts the
		/// export.
		/// </summary>
		private readonly Func<string, bool> _confirmReplace;

		/// <summary>
		/// Guards LoadAsync so options are fetched and the tree built only once.
		/// </summary>
		private bool _loadStarted;
		/// <summary>
		/// Set once a cancel is asked for during the current run; it disables Cancel Export and is
		/// reset at the start of each run.
		/// </summary>
		private bool _cancelRequested;
		/// <summary>
		/// Set when the runner declines to cancel, which switches the uploading footer to the
		/// declined message.
		/// </summary>
		private bool _priorExportFinishing;
		/// <summary>
		/// Starts as the empty options so limit checks and path building can be evaluated before
		/// the load finishes.
		/// </summary>
		private ProDisplayExportOptions _options = ProDisplayExportOptions.Empty;
		private List<ProDisplayTagVM> _tags = new List<ProDisplayTagVM>();
		private ProDisplayDestinationVM? _selected;
		private IReadOnlyList<IProDisplayDestinationVM> _destinations = Array.Empty<IProDisplayDestinationVM>();
		private ProDisplayExportDialogState _state;
		private ProDisplayExportRunOutcome? _outcome;
		private ProDisplayExportProgress _progress = new ProDisplayExportProgress(0, 0);
		/// <summary>
		/// Selection last handed to the runner; set only after confirmation in ExportAsync and
		/// reused unchanged by Try Again.
		/// </summary>
		private ProDisplayExportSelection? _sent;
		/// <summary>
		/// Source of the run in progress, kept so Abandon can cancel it; null between runs.
		/// </summary>
		private CancellationTokenSource? _cancellation;
		/// <summary>
		/// Number of runs in this dialog, reported with each outcome event.
		/// </summary>
		private int _attempt;

		private const string ProDisplayLibraryUrl = "https://prodisplay.melvovio.com";

		private readonly AsyncRelayCommand _tryAgainCommand;
		private readonly RelayCommand _cancelExportCommand;
		private readonly RelayCommand _openInProDisplayCommand;

		public ProDisplayExportDialogVM(
			IReadOnlyList<ExportPlan> plans,
			Func<CancellationToken, Task<IProDisplayServiceResponse>> loadOptions,
			IProDisplayExportRunner runner,
			IHyperlinkService hyperlinkService,
			Func<string, bool> confirmReplace,
			ILocalization localization)
		{
			_localization = localization;
			// Deterministic row order: presentation-name order.
			_plans = plans.OrderBy(p => p.Name, new NaturalStringComparer()).ToList();
			_loadOptions = loadOptions;
			_runner = runner;
			_hyperlinkService = hyperlinkService;
			_confirmReplace = confirmReplace;

			// Each command's availability follows the dialog state: Export while selecting and
			// valid; Try Again once a selection was sent and no upload runs; Cancel Export while
			// uploading and not already cancelling; Open in ProDisplay once the upload succeeded.
			ExportCommand = new AsyncRelayCommand(ExportAsync,
				() => CanExport && _state == ProDisplayExportDialogState.Form);
			_tryAgainCommand = new AsyncRelayCommand(RunAsync,
				() => _sent != null && _state != ProDisplayExportDialogState.Uploading);
			_cancelExportCommand = new RelayCommand(CancelExport,
				() => _state == ProDisplayExportDialogState.Uploading && !_cancelRequested);
			_openInProDisplayCommand = new RelayCommand(OpenInProDisplay,
				() => _outcome?.Succeeded ?? false);

			// Each row calls OnNameChanged when its text is edited.
			_names = _plans.Select(p => new ProDisplayExportNameVM(p.SourcePresentationId, p.Name, OnNameChanged)).ToList();
			// Validate at once so blank or duplicate names from the plans are flagged before the
			// user types.
			ValidateNames();

			Subtitle = BuildSubtitle(_plans);
			NameColumnTitle = _plans.Count == 1
				? localization.Get("EXPORT_TO_PRODISPLAY_NAME_title")
				: localization.Get("EXPORT_TO_PRODISPLAY_NAMES_COLUMN_title", _plans.Count);
			LocationColumnMessage = _plans.Count == 1
				? localization.Get("EXPORT_TO_PRODISPLAY_LOCATION_description")
				: localization.Get("EXPORT_TO_PRODISPLAY_LOCATION_MULTIPLE_description");
		}

		// Dialog lifecycle hook for the host: stops the load and any in-flight send.
		public void Abandon()
		{
			// If the load throws on cancellation, LoadAsync swallows it without raising
			// RequestClose.
			_loadCancellation.Cancel();
			// Both the runner and the current run's token are told to stop; the token is null when
			// no run is active.
			_runner.Cancel();
			_cancellation?.Cancel();
		}

		public IReadOnlyList<IProDisplayExportNameVM> Names => _names;

		public IReadOnlyList<IProDisplayDestinationVM> Destinations => _destinations;

		public IReadOnlyList<IProDisplayTagVM> Tags => _tags;

		// Raised when the load resolves to a condition that ends the dialog.
		public event Action? RequestClose;

		// Set when the load closes the dialog, so the host can act on the condition.
		public ProDisplayExportLoadOutcome LoadOutcome { get; private set; }

		public string Subtitle { get; }

		public string NameColumnTitle { get; }

		public string LocationColumnMessage { get; }

		/// <summary>
		/// Reports the first blocking problem in priority order: batch size, items per
		/// presentation, assets per job, missing destination, invalid names, required rename. When
		/// export is possible, it says what the send will do: replace, number, or plain ready.
		/// </summary>
		public string StatusMessage
		{
			get
			{
				if (!BatchWithinLimit)
				{
					int maximum = _options.Context.Create.EffectiveMaxPresentations;
					return maximum == 1
						? _localization.Get("EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_PRESENTATIONS_SINGLE_label")
						: _localization.Get("EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_PRESENTATIONS_label", maximum);
				}
				if (!ItemsWithinLimit)
				{
					return _localization.Get(
						"EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ITEMS_label",
						_options.Context.Policies.MaxItemsPerPresentation);
				}
				if (!AssetsWithinLimit)
				{
					return _localization.Get(
						"EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ASSETS_label",
						_options.Context.Policies.MaxAssetsPerJob);
				}
				if (_selected == null)
				{
					return _localization.Get("EXPORT_TO_PRODISPLAY_FOOTER_CHOOSE_DESTINATION_label");
				}
				if (!NamesAreValid)
				{
					return _localization.Get("EXPORT_TO_PRODISPLAY_STATUS_FIX_NAMES_label");
				}
				if (RenameRequired)
				{
					// RenameRequired guarantees at least one match, so existing[0] exists.
					var existing = MatchingExistingFor(_names[0].Name);
					return _localization.Get("EXPORT_TO_PRODISPLAY_FOOTER_RENAME_REQUIRED_label", existing[0].Name);
				}
				string? replacement = ReplacementTargetName;
				if (replacement != null)
				{
					return _localization.Get("EXPORT_TO_PRODISPLAY_FOOTER_REPLACE_label", replacement);
				}
				// Numbering appears only when no replacement is implied; e.g. typed Intro in a
				// folder already holding Intro becomes Intro-1, and the footer names both.
				var numbered = NumberedNames;
				if (numbered.Count > 0)
				{
					string from = string.Join(", ", numbered.Select(n => n.From));
					string to = string.Join(", ", numbered.Select(n => n.To));
					string key = numbered.Count == 1
						? "EXPORT_TO_PRODISPLAY_FOOTER_WILL_NUMBER_label"
						: "EXPORT_TO_PRODISPLAY_FOOTER_WILL_NUMBER_MULTIPLE_label";
					return _localization.Get(key, from, to);
				}
				return _localization.Get("EXPORT_TO_PRODISPLAY_FOOTER_READY_label");
			}
		}

		/// <summary>
		/// Mirrors the blocking checks in StatusMessage; ExportCommand also requires the Form
		/// state.
		/// </summary>
		public bool CanExport =>
			BatchWithinLimit && ItemsWithinLimit && AssetsWithinLimit
			&& _selected != null && NamesAreValid && !RenameRequired;

		/// <summary>
		/// True when a presentation node is selected directly, or when a folder is selected and the
		/// single name matches exactly one presentation there.
		/// </summary>
		public bool IsReplacing => _selected != null && (!_selected.IsFolder || ImplicitReplacementTarget != null);

		/// <summary>
		/// For a folder, this is the implicitly replaced presentation's name, or null when the send
		/// creates new ones; for a presentation node, it is that node's name.
		/// </summary>
		public string? ReplacementTargetName
		{
			get
			{
				if (_selected != null && _selected.IsFolder)
				{
					return ImplicitReplacementTarget?.Name;
				}
				return _selected?.Name;
			}
		}

		// Single in a folder, alone, names already in use there (single-selection only): the
		// send replaces that presentation rather than creating a copy.
		private ProDisplayExistingPresentation? ImplicitReplacementTarget
		{
			get
			{
				// With two or more matches no target is chosen, so the send falls back to a
				// numbered new presentation.
				if (Single && _names.Count == 1 && ReplacementSupported)
				{
					var existing = MatchingExistingFor(_names[0].Name);
					if (existing.Count == 1)
					{
						return existing[0];
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Without replacement support, a single name that clashes with a presentation in the
		/// chosen folder blocks export until the user renames it, instead of being numbered.
		/// </summary>
		private bool RenameRequired =>
			Single && _names.Count == 1 && !ReplacementSupported && MatchingExistingFor(_names[0].Name).Count > 0;

		private bool Single => _plans.Count == 1;

		private bool NamesAreValid => _names.All(n => !n.HasValidationError);

		private bool BatchWithinLimit => _plans.Count <= _options.Context.Create.EffectiveMaxPresentations;

		private bool ItemsWithinLimit =>
			_plans.All(p => p.ItemCount <= _options.Context.Policies.EffectiveMaxItemsPerPresentation);

		/// <summary>
		/// The asset limit applies to the sum over all plans; e.g. plans with 30 and 25 assets need
		/// a job limit of at least 55.
		/// </summary>
		private bool AssetsWithinLimit =>
			_plans.Sum(p => p.AssetCount) <= _options.Context.Policies.EffectiveMaxAssetsPerJob;

		private bool ReplacementSupported => _options.Context.Replacement.Supported;

		/// <summary>
		/// Before a send, this is the first row's trimmed typed text; after, it is the first name
		/// actually sent, which may carry a numeric suffix.
		/// </summary>
		private string ExportedName
		{
			get
			{
				if (_sent == null)
				{
					return _names.Count > 0 ? _names[0].Name.Trim() : string.Empty;
				}
				return _sent.Names.Count > 0 ? _sent.Names[0].Name : string.Empty;
			}
		}

		// Folder numbering preview, for the selecting-screen footer only: each row's name is
		// appended with a dash and the smallest available counter within the destination.
		// Never run against the uploading or completion messages.
		private IReadOnlyList<(string From, string To)> NumberedNames
		{
			get
			{
				if (_selected == null || !_selected.IsFolder || ImplicitReplacementTarget != null)
				{
					return Array.Empty<(string, string)>();
				}
				// Builds the same names BuildSelection would send to a new-in-folder destination,
				// then keeps only rows whose final name differs from the trimmed typed name.
				var sent = BuildExportNames(ProDisplayDestinationKind.NewInFolder);
				var pairs = new List<(string, string)>();
				// Zip relies on BuildExportNames returning one name per row, in row order.
				pairs.AddRange(sent.Zip(_names, (name, typed) => (typed.Name.Trim(), name.Name))
					.Where(pair => !string.Equals(pair.Item2, pair.Item1, StringComparison.Ordinal)));
				return pairs;
			}
		}

		public ProDisplayExportDialogState State
		{
			get => _state;
			private set => SetValue(ref _state, value);
		}

		public int ProgressPercent => _progress.PercentComplete;

		/// <summary>
		/// Each run resets progress to zero bytes, so the bar stays indeterminate until the runner
		/// reports a total.
		/// </summary>
		public bool ProgressIsIndeterminate => _progress.TotalUploadBytes == 0;

		public string StateHeading => _state switch
		{
			ProDisplayExportDialogState.Uploading => _localization.Get("EXPORT_TO_PRODISPLAY_UPLOADING_title"),
			ProDisplayExportDialogState.Complete => _localization.Get("EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_title"),
			ProDisplayExportDialogState.Cancelled => _localization.Get("EXPORT_TO_PRODISPLAY_CANCELLED_title"),
			ProDisplayExportDialogState.Failed => _localization.Get("EXPORT_TO_PRODISPLAY_FAILED_title"),
			_ => string.Empty
		};

		public string StateMessage => _state switch
		{
			ProDisplayExportDialogState.Uploading => Single
				? _localization.Get("EXPORT_TO_PRODISPLAY_UPLOADING_SINGLE_message", _plans[0].Name)
				: _localization.Get("EXPORT_TO_PRODISPLAY_UPLOADING_MULTIPLE_message", _plans.Count),
			ProDisplayExportDialogState.Complete => Single
				? _localization.Get("EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_message", ExportedName)
				: _localization.Get("EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_MULTIPLE_message", _plans.Count),
			ProDisplayExportDialogState.Cancelled => Single
				? _localization.Get("EXPORT_TO_PRODISPLAY_CANCELLED_SINGLE_message")
				: _localization.Get("EXPORT_TO_PRODISPLAY_CANCELLED_MULTIPLE_message"),
			ProDisplayExportDialogState.Failed => Single
				? _localization.Get("EXPORT_TO_PRODISPLAY_FAILED_SINGLE_message", ExportedName)
				: _localization.Get("EXPORT_TO_PRODISPLAY_FAILED_MULTIPLE_message", _plans.Count),
			_ => string.Empty
		};

		/// <summary>
		/// A single-plan failure, and any state not listed, falls to the last arm.
		/// </summary>
		public string FooterMessage => _state switch
		{
			ProDisplayExportDialogState.Preparing => string.Empty,
			ProDisplayExportDialogState.Form => StatusMessage,
			ProDisplayExportDialogState.Uploading => _priorExportFinishing
				? _localization.Get("EXPORT_TO_PRODISPLAY_FOOTER_CANCEL_DECLINED_label")
				: _localization.Get("EXPORT_TO_PRODISPLAY_FOOTER_UPLOADING_label"),
			ProDisplayExportDialogState.Complete => _localization.Get("EXPORT_TO_PRODISPLAY_FOOTER_DONE_label"),
			ProDisplayExportDialogState.Cancelled => _localization.Get("EXPORT_TO_PRODISPLAY_CANCELLED_FOOTER_label"),
			ProDisplayExportDialogState.Failed when !Single => _localization.Get("EXPORT_TO_PRODISPLAY_FAILED_MULTIPLE_FOOTER_label"),
			_ => _localization.Get("EXPORT_TO_PRODISPLAY_FAILED_FOOTER_label")
		};

		/// <summary>
		/// Built from the selected node, so an implicit replacement still shows the folder path
		/// rather than the target presentation.
		/// </summary>
		public string DestinationPath =>
			_selected != null ? BuildDestinationPath(_selected.Id) : string.Empty;

		/// <summary>
		/// After a send this lists the names actually sent, numbering included; before a send, it
		/// lists the trimmed typed names.
		/// </summary>
		public string NameSummary => _sent != null
			? string.Join(", ", _sent.Names.Select(n => n.Name))
			: string.Join(", ", _names.Select(n => n.Name.Trim()));

		public string TagSummary
		{
			get
			{
				// Reads the live tag selection, not the tag ids stored in _sent.
				var names = _tags.Where(t => t.IsSelected).Select(t => t.Name).ToList();
				return names.Count == 0
					? _localization.Get("EXPORT_TO_PRODISPLAY_SUMMARY_NO_TAGS_label")
					: string.Join(", ", names);
			}
		}

		public ICommand ExportCommand { get; }

		public ICommand TryAgainCommand => _tryAgainCommand;

		public ICommand CancelExportCommand => _cancelExportCommand;

		public ICommand OpenInProDisplayCommand => _openInProDisplayCommand;

		// Asks the runner to stop the current run; if it declines, the footer reports that the
		// prior export is finishing.
		private void CancelExport()
		{
			// Repeats the command's availability condition, so a second request in the same run
			// has no effect.
			if (_state != ProDisplayExportDialogState.Uploading || _cancelRequested)
			{
				return;
			}
			_cancelRequested = true;
			// A false return means the runner did not stop; the run continues and its outcome
			// still decides the final state.
			if (!_runner.Cancel())
			{
				_priorExportFinishing = true;
			}
			NotifyStateText();
		}

		public async Task LoadAsync()
		{
			// Only the first call loads; later calls return at once.
			if (_loadStarted)
			{
				return;
			}
			_loadStarted = true;
			try
			{
				// The token lets Abandon stop the load.
				var response = await _loadOptions(_loadCancellation.Token);
				if (response is ProDisplayServiceOkResponse<ProDisplayExportOptions> ok)
				{
					ApplyOptions(ok.Data);
					State = ProDisplayExportDialogState.Form;
					NotifyStateText();
				}
				else if (response is IProDisplayServiceErrorResponse error)
				{
					// Every error closes the dialog; the mapped code is left in LoadOutcome for
					// the host to read.
					switch (error.Code)
					{
						case ProDisplayErrorCode.Cancelled:
							CloseWith(ProDisplayExportLoadOutcome.Cancelled);
							break;
						case ProDisplayErrorCode.SubscriptionRequired:
							CloseWith(ProDisplayExportLoadOutcome.SubscriptionRequired);
							break;
						case ProDisplayErrorCode.MaximumPresentationCountExceeded:
							CloseWith(ProDisplayExportLoadOutcome.MaximumPresentationCountExceeded);
							break;
						default:
							CloseWith(ProDisplayExportLoadOutcome.Failed);
							break;
					}
				}
			}
			catch (OperationCanceledException)
			{
				// Host abandoned the dialog: no completion to publish.
			}
			catch (Exception)
			{
				// Any other exception is treated as a generic load failure.
				CloseWith(ProDisplayExportLoadOutcome.Failed);
			}
		}

		/// <summary>
		/// Runs once per dialog because of the LoadAsync guard; BuildTree appends every node it
		/// creates to _allDestinations.
		/// </summary>
		private void ApplyOptions(ProDisplayExportOptions options)
		{
			_options = options;
			_tags = options.Tags.Select(t => new ProDisplayTagVM(t.Id, t.Name)).ToList();
			// Presentation nodes are selectable only for a single plan with replacement support;
			// e.g. exporting two plans leaves existing presentations visible but not selectable.
			_destinations = BuildTree(options, Single && options.Context.Replacement.Supported);
			OnPropertyChanged(nameof(Tags));
			OnPropertyChanged(nameof(Destinations));
		}

		private void CloseWith(ProDisplayExportLoadOutcome outcome)
		{
			// The outcome is set before the event so handlers can read it.
			LoadOutcome = outcome;
			RequestClose?.Invoke();
		}

		private async Task ExportAsync()
		{
			// Null when nothing is selected; together with the name check, this makes the method
			// do nothing while the form is invalid.
			var selection = BuildSelection();
			if (selection == null || !NamesAreValid)
			{
				return;
			}
			// Declining the confirmation returns before _sent is set, so Try Again availability is
			// unchanged.
			if (IsReplacing && ReplacementTargetName is string target && !_confirmReplace(target))
			{
				return;
			}
			_sent = selection;
			await RunAsync();
		}

		// Each attempt resends the same selection; the attempt number is reported with the
		// outcome (Try Again).
		private async Task RunAsync()
		{
			if (_sent is null)
			{
				return;
			}
			// Start time for the duration reported with the outcome, in milliseconds.
			long startTick = Environment.TickCount64;
			_attempt++;
			// Per-run state is reset before showing Uploading, so a retry starts with an
			// indeterminate bar and Cancel Export available again.
			_progress = new ProDisplayExportProgress(0, 0);
			_cancelRequested = false;
			_priorExportFinishing = false;
			State = ProDisplayExportDialogState.Uploading;
			NotifyStateText();
			// Progress<T> posts reports to the synchronization context captured here, so
			// OnRunProgress runs on the caller's context when one exists.
			var progress = new Progress<ProDisplayExportProgress>(OnRunProgress);
			var cancellation = new CancellationTokenSource();
			try
			{
				_cancellation = cancellation;
				try
				{
					// The selection and plans are the same on every attempt.
					_outcome = await _runner.RunAsync(_sent, _plans, progress, cancellation.Token);
				}
				catch (Exception)
				{
					// A runner exception becomes an unsuccessful outcome, so the dialog shows
					// Failed instead of the exception leaving the command.
					_outcome = new ProDisplayExportRunOutcome(false,
						new ProDisplayExportError(ProDisplayErrorCode.Unknown, "The export could not be completed."));
				}
				finally
				{
					// Cleared before the outer finally disposes the source.
					_cancellation = null;
				}
				// Success wins; otherwise a cancelled outcome shows Cancelled, and anything else
				// shows Failed.
				State = _outcome.Succeeded
					? ProDisplayExportDialogState.Complete
					: _outcome.WasCancelled ? ProDisplayExportDialogState.Cancelled : ProDisplayExportDialogState.Failed;
				NotifyStateText();
				// The event reports whether any tags were sent, the elapsed milliseconds since
				// startTick, and the attempt number.
				ProDisplayExportEvent.Publish(_outcome, _plans, _sent.TagIds.Count > 0,
					(int)(Environment.TickCount64 - startTick), _attempt);
			}
			finally
			{
				cancellation.Dispose();
			}
		}

		/// <summary>
		/// Only the progress properties are refreshed here; state text changes go through
		/// NotifyStateText.
		/// </summary>
		private void OnRunProgress(ProDisplayExportProgress progress)
		{
			_progress = progress;
			OnPropertyChanged(nameof(ProgressPercent));
			OnPropertyChanged(nameof(ProgressIsIndeterminate));
		}

		/// <summary>
		/// Called after each state change during a run. It also refreshes command availability,
		/// since each command's CanExecute reads _state, _sent, _cancelRequested or _outcome.
		/// </summary>
		private void NotifyStateText()
		{
			OnPropertyChanged(nameof(StateHeading));
			OnPropertyChanged(nameof(StateMessage));
			OnPropertyChanged(nameof(FooterMessage));
			OnPropertyChanged(nameof(ProgressPercent));
			OnPropertyChanged(nameof(ProgressIsIndeterminate));
			OnPropertyChanged(nameof(DestinationPath));
			OnPropertyChanged(nameof(NameSummary));
			OnPropertyChanged(nameof(TagSummary));
			// Key derived availability off the new state/selection.
			((AsyncRelayCommand)ExportCommand).NotifyCanExecuteChanged();
			_tryAgainCommand.NotifyCanExecuteChanged();
			_cancelExportCommand.NotifyCanExecuteChanged();
			_openInProDisplayCommand.NotifyCanExecuteChanged();
		}

		// Opens the ProDisplay library; the dialog stays open.
		private void OpenInProDisplay()
		{
			// Opens a fixed library address through the hyperlink service.
			_hyperlinkService.Open(new Uri(ProDisplayLibraryUrl));
		}

		/// <summary>
		/// Walks from the node up through parent folders, prepending each name; e.g. presentation
		/// Intro in folder Sunday under Services gives Services / Sunday / Intro. An unknown id
		/// gives an empty string.
		/// </summary>
		private string BuildDestinationPath(string destinationId)
		{
			// The root node shows its label rather than a path.
			if (destinationId == RootDestinationId)
			{
				return _localization.Get("EXPORT_TO_PRODISPLAY_ROOT_DESTINATION_label");
			}
			var segments = new List<string>();
			var folder = _options.Folders.FirstOrDefault(f => f.Id == destinationId);
			if (folder != null)
			{
				while (folder != null)
				{
					segments.Insert(0, folder.Name);
					folder = folder.ParentId == null ? null : _options.Folders.FirstOrDefault(f => f.Id == folder!.ParentId);
				}
				return string.Join(" / ", segments);
			}
			var presentation = _options.ExistingPresentations.FirstOrDefault(p => p.Id == destinationId);
			if (presentation != null)
			{
				segments.Add(presentation.Name);
				folder = presentation.FolderId == null ? null : _options.Folders.FirstOrDefault(f => f.Id == presentation.FolderId);
				while (folder != null)
				{
					segments.Insert(0, folder.Name);
					folder = folder.ParentId == null ? null : _options.Folders.FirstOrDefault(f => f.Id == folder!.ParentId);
				}
				return string.Join(" / ", segments);
			}
			return string.Empty;
		}

		/// <summary>
		/// Returns null without a destination; otherwise returns the destination, the names
		/// BuildExportNames produces for that destination's kind, and the ids of the selected tags.
		/// </summary>
		public ProDisplayExportSelection? BuildSelection()
		{
			if (_selected == null)
			{
				return null;
			}
			// Implicit single-over-one-in-folder replacement sends the matching presentation as
			// the destination.
			var implicitTarget = ImplicitReplacementTarget;
			var destination = implicitTarget != null
				? new ProDisplayExportDestination(ProDisplayDestinationKind.ReplaceExisting, implicitTarget.Id, implicitTarget.Version)
				: new ProDisplayExportDestination(_selected.IsFolder ? ProDisplayDestinationKind.NewInFolder : ProDisplayDestinationKind.ReplaceExisting, _selected.Id, _selected.TargetVersion);
			return new ProDisplayExportSelection(
				BuildExportNames(destination.Kind),
				destination,
				_tags.Where(t => t.IsSelected).Select(t => t.Id).ToList());
		}

		// Numbering applies only to folder destinations: each row's typed name is
		// disambiguated against names already in the destination, including earlier rows of
		// the same batch. Other destinations send the typed names.
		private IReadOnlyList<ProDisplayExportName> BuildExportNames(ProDisplayDestinationKind kind)
		{
			// Replacement sends the trimmed typed names without numbering.
			if (kind != ProDisplayDestinationKind.NewInFolder)
			{
				var sent = new List<ProDisplayExportName>();
				sent.AddRange(_names.Select(n => new ProDisplayExportName(n.SourcePresentationId, n.Name.Trim())));
				return sent;
			}
			// batchNames holds every row's trimmed name, so a suffix never takes a name another
			// row typed.
			var batchNames = new HashSet<string>(_names.Select(n => n.Name.Trim()), StringComparer.OrdinalIgnoreCase);
			var used = new HashSet<string>(ExistingNamesInDestination(), StringComparer.OrdinalIgnoreCase);
			var result = new List<ProDisplayExportName>(_names.Count);
			foreach (var row in _names)
			{
				var typed = row.Name.Trim();
				// Add fails when the name is already taken, ignoring case. E.g. the folder holds
				// Intro and the rows are Intro and Intro-1: row one skips Intro-1 because it is a
				// batch name and becomes Intro-2, and row two keeps Intro-1.
				string final = used.Add(typed) ? typed : Disambiguate(typed, used, batchNames);
				// Records the final name so later rows avoid it too.
				used.Add(final);
				result.Add(new ProDisplayExportName(row.SourcePresentationId, final));
			}
			return result;
		}

		private static string Disambiguate(string name, ISet<string> used, ISet<string> batchNames)
		{
			// Tries counters from 1 upward and returns the first candidate free in both sets,
			// using each set's own comparer.
			for (int counter = 1; ; counter++)
			{
				string candidate = $"{name}-{counter}";
				if (!used.Contains(candidate) && !batchNames.Contains(candidate))
				{
					return candidate;
				}
			}
		}

		// Presentation names already in the selected folder; empty when no folder is selected.
		private IEnumerable<string> ExistingNamesInDestination()
		{
			if (_selected == null || !_selected.IsFolder)
			{
				return Array.Empty<string>();
			}
			string? destinationFolderId = DestinationFolderId(_selected);
			// The root maps to a null folder id, which matches top-level presentations.
			return _options.ExistingPresentations.Where(p => p.FolderId == destinationFolderId).Select(p => p.Name);
		}

		private IReadOnlyList<IProDisplayDestinationVM> BuildTree(ProDisplayExportOptions options, bool allowReplacement)
		{
			var items = new List<IProDisplayDestinationVM>();
			// Top-level folders come first, then top-level presentations; each folder recursively
			// holds its subfolders before its presentations.
			foreach (var folder in options.Folders.Where(f => f.ParentId == null))
			{
				items.Add(BuildFolder(folder, options, allowReplacement));
			}
			foreach (var presentation in options.ExistingPresentations.Where(p => p.FolderId == null))
			{
				items.Add(BuildPresentation(presentation, allowReplacement));
			}
			// Without root support the top-level items are returned directly, and no root node
			// exists to select.
			if (!options.Context.Create.PresentationRootSupported)
			{
				return items;
			}
			var root = new ProDisplayDestinationVM(
				RootDestinationId,
				_localization.Get("EXPORT_TO_PRODISPLAY_ROOT_DESTINATION_label"),
				isFolder: true,
				targetVersion: null,
				isSelectable: true,
				items,
				OnDestinationSelectionChanged)
			{
				IsExpanded = true
			};
			// The root is tracked so it can be deselected like any other node.
			_allDestinations.Add(root);
			return new[] { (IProDisplayDestinationVM)root };
		}

		private ProDisplayDestinationVM BuildFolder(ProDisplayFolder folder, ProDisplayExportOptions options, bool allowReplacement)
		{
			var children = new List<IProDisplayDestinationVM>();
			foreach (var child in options.Folders.Where(f => f.ParentId == folder.Id))
			{
				children.Add(BuildFolder(child, options, allowReplacement));
			}
			foreach (var presentation in options.ExistingPresentations.Where(p => p.FolderId == folder.Id))
			{
				children.Add(BuildPresentation(presentation, allowReplacement));
			}
			var vm = new ProDisplayDestinationVM(
				folder.Id,
				folder.Name,
				isFolder: true,
				targetVersion: null,
				isSelectable: true,
				children,
				OnDestinationSelectionChanged)
			{
				IsExpanded = true
			};
			_allDestinations.Add(vm);
			return vm;
		}

		private ProDisplayDestinationVM BuildPresentation(ProDisplayExistingPresentation presentation, bool allowReplacement)
		{
			// Existing presentations carry their version, which BuildSelection sends as the target
			// version when replacing.
			var vm = new ProDisplayDestinationVM(
				presentation.Id,
				presentation.Name,
				isFolder: false,
				targetVersion: presentation.Version,
				isSelectable: allowReplacement,
				children: Array.Empty<IProDisplayDestinationVM>(),
				OnDestinationSelectionChanged);
			_allDestinations.Add(vm);
			return vm;
		}

		private void OnDestinationSelectionChanged(ProDisplayDestinationVM changed)
		{
			// Selecting one node clears every other, so only one node is selected across the whole
			// tree.
			if (changed.IsSelected)
			{
				_selected = changed;
				foreach (var other in _allDestinations.Where(d => !ReferenceEquals(d, changed)))
				{
					other.ClearSelection();
				}
			}
			else if (ReferenceEquals(_selected, changed))
			{
				// Only the tracked selection is cleared; deselection of any other node, such as by
				// ClearSelection, leaves _selected alone.
				_selected = null;
			}
			// The destination decides the replacement, numbering and rename rules, so every
			// dependent property and Export's availability are refreshed.
			ValidateNames();
			OnPropertyChanged(nameof(StatusMessage));
			OnPropertyChanged(nameof(FooterMessage));
			OnPropertyChanged(nameof(CanExport));
			((AsyncRelayCommand)ExportCommand).NotifyCanExecuteChanged();
			OnPropertyChanged(nameof(IsReplacing));
			OnPropertyChanged(nameof(ReplacementTargetName));
		}

		private void OnNameChanged()
		{
			// A name edit can change matches in the chosen folder, so the same set of properties
			// is refreshed as on a selection change.
			ValidateNames();
			OnPropertyChanged(nameof(CanExport));
			((AsyncRelayCommand)ExportCommand).NotifyCanExecuteChanged();
			OnPropertyChanged(nameof(StatusMessage));
			OnPropertyChanged(nameof(FooterMessage));
			OnPropertyChanged(nameof(IsReplacing));
			OnPropertyChanged(nameof(ReplacementTargetName));
		}

		// Blank and duplicate names are rejected: checked per row against the names currently
		// in the batch.
		private void ValidateNames()
		{
			// Counts rows per trimmed name, ignoring case; e.g. Intro and " intro " count as two
			// rows with the same name.
			var duplicates = _names
				.GroupBy(n => n.Name.Trim(), StringComparer.OrdinalIgnoreCase)
				.ToDictionary(g => g.Key, g => g.Count(), StringComparer.OrdinalIgnoreCase);
			foreach (var row in _names)
			{
				var trimmed = row.Name.Trim();
				// Blank is checked before duplicates, so several blank rows each report blank
				// rather than duplicate.
				row.ValidationMessage = trimmed.Length == 0
					? _localization.Get("EXPORT_TO_PRODISPLAY_NAME_BLANK_message")
					: duplicates[trimmed] > 1
						? _localization.Get("EXPORT_TO_PRODISPLAY_NAME_DUPLICATE_message")
						: null;
			}
		}

		// Existing presentations in the selected folder that carry the given name, ignoring case.
		private IReadOnlyList<ProDisplayExistingPresentation> MatchingExistingFor(string name)
		{
			// Only folder destinations have names to match; a presentation node or no selection
			// returns no matches.
			if (_selected == null || !_selected.IsFolder)
			{
				return Array.Empty<ProDisplayExistingPresentation>();
			}
			string trimmed = name.Trim();
			string? destinationFolderId = DestinationFolderId(_selected);
			var list = new List<ProDisplayExistingPresentation>();
			list.AddRange(_options.ExistingPresentations.Where(p => p.FolderId == destinationFolderId && string.Equals(p.Name, trimmed, StringComparison.OrdinalIgnoreCase)));
			return list;
		}

		private static string? DestinationFolderId(IProDisplayDestinationVM folder)
		{
			return folder.Id == RootDestinationId ? null : folder.Id;
		}

		private string BuildSubtitle(IReadOnlyList<ExportPlan> plans)
		{
			// Slide counts are summed across plans; for one plan, singular wording is used when it
			// has exactly one slide.
			int slides = plans.Sum(p => p.SlideCount);
			if (plans.Count != 1)
			{
				return _localization.Get("EXPORT_TO_PRODISPLAY_SUBTITLE_MULTIPLE_SLIDES_label", plans.Count, slides);
			}
			return slides == 1
				? _localization.Get("EXPORT_TO_PRODISPLAY_SUBTITLE_SLIDE_label", plans[0].Name)
				: _localization.Get("EXPORT_TO_PRODISPLAY_SUBTITLE_SLIDES_label", plans[0].Name, slides);
		}
	}
}
