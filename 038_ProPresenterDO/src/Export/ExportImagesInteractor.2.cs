/*
 * Backs the export-images command using a cue provider injected under a name. It decides whether
 * exporting is allowed, suggests a file name and starts the export through the process factory.
 * The provider is called again on every use, so each call sees the current target cues.
 */
using System.Collections.Generic;
using System.Linq;
using Mvvm;
using Pro.Common.DependencyInjection;
using Pro.Localization;
using Pro.DO.Triggering;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Export
{
    public class ExportImagesInteractor : IExportImagesInteractor
    {
        public ExportImagesInteractor([Inject(InjectionNames.TargetCueProvider)] Func<IEnumerable<IDocumentCue>> getTargetCues, IExportProcessFactory exportProcessFactory)
        {
            _getTargetCues       = getTargetCues;
            _exportProcessFactory = exportProcessFactory;
        }

        /// <summary>
        /// Passes a localized placeholder that is used when there is not exactly one target cue.
        /// </summary>
        public string GetInitialExportName() => GetPresentationExportName(LocalizedStrings.Get("EXPORT_IMAGES_FILENAME_placeholder"));

        public bool CanExecute()
        {
            // CAN'T USE MORE THAN ONE ENUMERATION ON DOCUMENTS (dynamic issue)
            var target = _getTargetCues().ToList();
            // Enabled only with at least one cue. A cue with no document action or presentation
            // passes, because its `!= false` check sees null; only a presentation that reports
            // itself unavailable blocks the command.
            return target.Any() && target.All(c => c.DocumentAction?.Presentation?.IsAvailable() != false);
        }

        public void Execute(IExportImageSettings settings) => _exportProcessFactory.Create(_getTargetCues(), settings).StartExport();

        string GetPresentationExportName(string nameForMultipleCues)
        {
            var cues = _getTargetCues();
            // With one cue this returns its Name, or an empty string if that cue is not a Cue.
            // With zero or two or more cues it returns the placeholder.
            return cues.Count() != 1 ? nameForMultipleCues : (cues.First() as Cue)?.Name ?? string.Empty;
        }

        private readonly Func<IEnumerable<IDocumentCue>> _getTargetCues;
        private readonly IExportProcessFactory           _exportProcessFactory;
    }
}
