/*
 * Decides whether the target cues can be exported to ProDisplay and, when they can, opens the
 * export dialog for their presentations. CanExecute requires a feature flag, at least one cue and
 * no cue whose presentation reports itself unavailable. ExecuteAsync repeats that check, publishes
 * an analytics event, builds preflight plans and hands the dialog a loader for export options that
 * honors both the dialog's and the caller's cancellation. The outcome the dialog returns picks
 * which follow-up window, if any, is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Pro.Common.Logging;
using Pro.CoreApplication.ProDisplay;
using Pro.Common.FeatureFlag;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Export.ProDisplay.Preflight;

namespace ProPresenter.DO.Export.ProDisplay
{
	public class ProDisplayExportInteractor : IProDisplayExportInteractor 
	{
		/// <summary>
		/// Invoked on every check, so results reflect the cues at that moment rather than at
		/// construction.
		/// </summary>
		private readonly Func<IEnumerable<IDocumentCue>> _getTargetCues;
		private readonly IProDisplayService _proDisplayService;
		private readonly IProDisplayPreflightAnalyzer _preflightAnalyzer;
		private readonly IProDisplayExportWindowProvider _windowProvider;
		private readonly IFlagService _flagService;
		private readonly ILogger _logger;

		public ProDisplayExportInteractor(
			Func<IEnumerable<IDocumentCue>> getTargetCues,
			IProDisplayService proDisplayService,
			IProDisplayPreflightAnalyzer preflightAnalyzer,
			IProDisplayExportWindowProvider windowProvider,
			IFlagService flagService,
			ILogger logger)
		{
			_getTargetCues = getTargetCues;
			_proDisplayService = proDisplayService;
			_preflightAnalyzer = preflightAnalyzer;
			_windowProvider = windowProvider;
			_flagService = flagService;
			_logger = logger;
		}

		public bool CanExecute()
		{
			if (!_flagService.IsFlagEnabled(Flag.ProDisplayPlaylistExport))
			{
				return false;
			}

			var cues = _getTargetCues().ToList();
			// != false treats a cue with no document action or presentation as available: a cue
			// whose presentation is null passes, while one whose IsAvailable() returns false
			// blocks the export.
			return cues.Any() && cues.All(c => c.DocumentAction?.Presentation?.IsAvailable() != false);
		}

		public Task ExecuteAsync(CancellationToken cancellationToken = default)
		{
			return ExecuteAsync(cancellationToken, null);
		}

		/// <summary>
		/// Opens the export dialog (optionally notifying via <paramref name="opened"/> the moment it
		/// appears) and handles the outcome of loading the export options.
		/// </summary>
		public Task ExecuteAsync(CancellationToken cancellationToken, Action? opened)
		{
			if (!CanExecute())
			{
				return Task.CompletedTask;
			}

			var presentations = SelectedPresentations();
			// Can still be empty when every target cue lacks a presentation, because CanExecute
			// lets such cues through.
			if (presentations.Count == 0)
			{
				return Task.CompletedTask;
			}

			ProDisplayExportClickedEvent.Publish(presentations.Count);
			var plans = _preflightAnalyzer.Analyze(presentations);
			_logger.Info("[{0}] Opening the ProDisplay export dialog for {1} presentation(s).", nameof(ProDisplayExportInteractor), plans.Count);
			// ShowExportDialog returns its outcome synchronously, and this method returns an
			// already completed task on every path.
			switch (_windowProvider.ShowExportDialog(plans, async token =>
			{
				// The linked source cancels the options request when either the dialog's token or
				// the caller's token fires, and it is disposed when the request finishes.
				using var linked = CancellationTokenSource.CreateLinkedTokenSource(token, cancellationToken);
				return await _proDisplayService.GetExportOptionsAsync(linked.Token);
			}, opened))
			{
				// Outcomes not listed here need no follow-up window.
				case ProDisplayExportLoadOutcome.SubscriptionRequired:
					_windowProvider.ShowSubscriptionRequired();
					break;
				case ProDisplayExportLoadOutcome.SignInRequired:
					_windowProvider.ShowSignInRequired();
					break;
				case ProDisplayExportLoadOutcome.OptionsUnavailable:
					_logger.Warning("[{0}] The ProDisplay export options could not be loaded; showing the options-unavailable alert.", nameof(ProDisplayExportInteractor));
					_windowProvider.ShowOptionsUnavailable();
					break;
			}
			return Task.CompletedTask;
		}

		private List<IPresentation> SelectedPresentations()
			=> _getTargetCues().Select(c => c.DocumentAction?.Presentation).OfType<IPresentation>().ToList();
	}
}
