/*
 * Runs library exports: each public method asks the user for a destination through a save-file or
 * folder dialog and, on confirmation, starts an export process from the factory. Cancelling a
 * dialog skips the export. Playlist export first asks whether to include media, and a
 * single-playlist export suggests that playlist's sanitized name as the file name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Export;
using ProPresenter.DO.Playlists;
using Pro.Common.FileSystem;
using Pro.DO.Triggering;
using Pro.Localization;
using Pro.UI.DialogService;
using Pro.UI.Utility;

namespace ProPresenter.ViewModels.Library
{
    public class ExportService : IExportService
    {
        private readonly IExportProcessFactory _exportProcessFactory;

        public ExportService(IExportProcessFactory exportProcessFactory)
        {
            _exportProcessFactory = exportProcessFactory;
        }

        public void Playlists(IEnumerable<IPlaylist<ProPresenterCue>> playlists)
        {
            // A null or empty selection returns before any dialog is shown.
            if (playlists is null || playlists.Any() is false)
            {
                return;
            }

            // Yes is the default button. A null result means the dialog was dismissed, which
            // cancels the export below.
            var includeMedia = MessageDialogService.ShowDialog<DefaultButtons>(
                string.Empty,
                LocalizedStrings.Get("EXPORT_PLAYLISTS_INCLUDE_MEDIA_BUTTON_title"),
                DefaultButtons.Yes | DefaultButtons.No,
                DefaultButtons.Yes);

            // For example, a single playlist named Sunday whose name needs no sanitizing gives
            // Sunday.proPlaylist. Two or more playlists use the localized generic name with the
            // same extension.
            var exportName = GetExportName(LocalizedStrings.Get("LIBRARY_PLAYLIST_EXPORT_MULTIPLE_PLAYLISTS_SAVE_NAME_title"), playlists) + ".proPlaylist";

            if (includeMedia.HasValue && DialogHelper.SaveFile(FileFilters.ProPlaylistFilter, exportName, out var destination))
            {
                _exportProcessFactory.Create(playlists, includeMedia == DefaultButtons.Yes, destination).StartExport();
            }
        }

        public void ToText(IEnumerable<IDocumentCue> presentations)
        {
            if (GetExportDestination(presentations, out var destination))
            {
                _exportProcessFactory.Create(presentations, DocumentExportOption.PlainText, destination).StartExport();
            }
        }

        public void Presentations(IEnumerable<IDocumentCue> presentations)
        {
            // Document exports always go to a chosen folder, however many presentations are
            // selected.
            if (DialogHelper.SelectFolderPath(out var destination))
            {
                _exportProcessFactory.Create(presentations, DocumentExportOption.Document, destination).StartExport();
            }
        }

        public void ToBundle(IEnumerable<IDocumentCue> presentations)
        {
            // The first presentation's Name is the suggested bundle file name, so at least one
            // presentation is expected.
            if (DialogHelper.SaveFile(FileFilters.ProPresentationBundleFilter, ((Pro.DO.Triggering.Cue)presentations.First()).Name, out var destination))
            {
                _exportProcessFactory.Create(presentations, DocumentExportOption.Bundle, destination).StartExport();
            }
        }

        private static string GetExportName(string nameForMultipleCues, IEnumerable<IPlaylist<ProPresenterCue>> playlists)
        {
            if (playlists.Count() is not 1)
            {
                return nameForMultipleCues;
            }

            return playlists.First().Name.SanitizeFilename();
        }

        private static bool GetExportDestination(IEnumerable<IDocumentCue> presentations, out string destination)
        {
            // One presentation gets a save-file dialog named after it, and several get a folder
            // dialog so each can be written into it.
            if (presentations.Count() <= 1)
            {
                return DialogHelper.SaveFile(FileFilters.AllTextFilter, ((Pro.DO.Triggering.Cue)presentations.First()).Name, out destination);
            }

            return DialogHelper.SelectFolderPath(out destination);
        }
    }
}
