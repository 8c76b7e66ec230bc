/*
 * Drives image export for a set of document cues. The cues are fetched again from the supplied
 * function on every call, so naming, the availability check and the export itself each see the
 * current selection. Execute builds an export process from the factory and starts it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Localization;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Export
{
    public class ExportImagesInteractor : IExportImagesInteractor
    {
        private readonly Func<IEnumerable<IDocumentCue>> _getTargetCues;
        private readonly IExportProcessFactory _exportProcessFactory;

        public ExportImagesInteractor(Func<IEnumerable<IDocumentCue>> getTargetCues, IExportProcessFactory exportProcessFactory)
        {
            _getTargetCues = getTargetCues;
            _exportProcessFactory = exportProcessFactory;
        }

        public string GetInitialExportName()
        {
            return GetPresentationExportName(LocalizedStrings.Get("EXPORT_IMAGES_FILENAME_placeholder"));
        }

        public bool CanExecute()
        {
            var targetCues = _getTargetCues().ToList();

            // Needs at least one cue; a cue with no action or presentation counts as available, so
            // only a presentation that reports itself unavailable blocks export.
            return targetCues.Any() && targetCues.All(c => c.DocumentAction?.Presentation?.IsAvailable() ?? true);
        }

        public void Execute(IExportImageSettings settings)
        {
            var process = _exportProcessFactory.Create(_getTargetCues(), settings);
            process.StartExport();
        }

        private string GetPresentationExportName(string nameForMultipleCues)
        {
            var cues = _getTargetCues();

            // Exactly one cue gives its name, or an empty string if it is not a
            // Pro.DO.Triggering.Cue or has no name. Zero or several cues give the placeholder.
            return cues.Count() != 1 ? nameForMultipleCues : (cues.First() as Pro.DO.Triggering.Cue)?.Name ?? string.Empty;
        }
    }
}
