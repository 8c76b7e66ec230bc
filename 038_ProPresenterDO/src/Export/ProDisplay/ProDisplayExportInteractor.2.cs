/*
 * Decides whether the selected cues can go to ProDisplay and, if so, opens the export dialog and
 * reacts to how its option loading ended. ExecuteAsync checks CanExecute again, collects the
 * presentations behind the cues, publishes an analytics event and builds preflight plans. It then
 * hands those plans to the window provider with a loader that fetches export options from the
 * ProDisplay service. The returned outcome picks the follow-up alert, if any. The dialog call is
 * not awaited, so the returned task is always already complete.
 */
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Export.ProDisplay.Preflight;
using ProPresenter.DO.Presentation;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.CoreApplication.ProDisplay;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ProPresenter.DO.Export.ProDisplay
{
    public class ProDisplayExportInteractor : IProDisplayExportInteractor
    {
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
            // The beta flag gates everything: with it off, the command stays disabled whatever is
            // selected.
            if (!_flagService.IsFlagEnabled(Flag.proDisplayExportBeta))
                return false;

            var targets = _getTargetCues().ToList();
            // A cue with no action or presentation counts as available through the null fallback,
            // so only a presentation reporting itself unavailable disables the command; an empty
            // selection disables it too.
            return targets.Any() && targets.All(c => c.DocumentAction?.Presentation?.IsAvailable() ?? true);
        }

        public Task ExecuteAsync(CancellationToken cancellationToken = default)
        {
            if (!CanExecute())
                return Task.CompletedTask;

            var presentations = SelectedPresentations();
            // Cues without a presentation pass CanExecute but are dropped here, so a selection
            // made only of such cues ends without opening anything.
            if (presentations.Count == 0)
                return Task.CompletedTask;

            ProDisplayExportClickedEvent.Publish(presentations.Count);

            var plans = _preflightAnalyzer.Analyze(presentations);
            _logger.Info("[{0}] Opening the ProDisplay export dialog for {1} presentation(s).",
                nameof(ProDisplayExportInteractor), plans.Count);

            var outcome = _windowProvider.ShowExportDialog(plans,
                async token =>
                {
                    // Linking the tokens lets either the dialog or the command's caller cancel the
                    // options request; the using disposes the link once the await returns.
                    using var linked = CancellationTokenSource.CreateLinkedTokenSource(token, cancellationToken);
                    return await _proDisplayService.GetExportOptionsAsync(linked.Token);
                });

            // Any other outcome needs no follow-up alert.
            switch (outcome)
            {
                case ProDisplayExportLoadOutcome.SubscriptionRequired:
                    _windowProvider.ShowSubscriptionRequired();
                    break;
                case ProDisplayExportLoadOutcome.SignInRequired:
                    _windowProvider.ShowSignInRequired();
                    break;
                case ProDisplayExportLoadOutcome.OptionsUnavailable:
                    _logger.Warning("[{0}] The ProDisplay export options could not be loaded; showing the options-unavailable alert.",
                        nameof(ProDisplayExportInteractor));
                    _windowProvider.ShowOptionsUnavailable();
                    break;
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Calls the cue delegate again rather than reusing CanExecute's list; OfType drops the
        /// null presentations.
        /// </summary>
        private List<IPresentation> SelectedPresentations() =>
            _getTargetCues().Select(c => c.DocumentAction?.Presentation).OfType<IPresentation>().ToList();
    }
}
