/*
 * Exports playlists and presentations by asking the user for a destination through dialogs and
 * passing the selection, the export mode and the destination to ExportProcess. When a dialog is
 * dismissed or cancelled, no export starts.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.Common.FileSystem;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Export;
using ProPresenter.DO.Playlists;
using Pro.Localization;
using Pro.UI.Utility;
using Pro.UI.DialogService;

namespace ProPresenter.ViewModels
{
	public class ExportService : IExportService
	{

		public void Playlists(IEnumerable<IPlaylist<ProPresenterCue>> playlists)
		{
			// A null or empty playlist sequence returns before any dialog is shown.
			var hasConent = (playlists == null) ? false : playlists.Any();

			if (!hasConent) return;
			
			// One playlist gives its own sanitized name, and several give the localized
			// multiple-playlists name. For example, a single playlist's name becomes that name,
			// sanitized, plus ".proPlaylist".
			string GetExportName(string nameForMultipleCues) => playlists.Count() == 1 ? playlists.First().Name.SanitizeFilename() : nameForMultipleCues;

			var includeMediaResult = MessageDialogService.ShowDialog(string.Empty, LocalizedStrings.Get("EXPORT_PLAYLISTS_INCLUDE_MEDIA_BUTTON_title"), DefaultButtons.No | DefaultButtons.Yes, DefaultButtons.Yes);

			var proftnplylstName = GetExportName(LocalizedStrings.Get("LIBRARY_PLAYLIST_EXPORT_MULTIPLE_PLAYLISTS_SAVE_NAME_title")) + ".proPlaylist";
			
			// A null result from the media question stops the export; media is included only when
			// the answer is Yes.
			if (includeMediaResult != null && DialogHelper.SaveFile(FileFilters.ProPlaylistFilter, proftnplylstName, out var destination))
				new ExportProcess(playlists, includeMediaResult == DefaultButtons.Yes, destination).StartExport();
		}

		public void ToText(IEnumerable<IDocumentCue> presentations)
		{
			var dstnSet = SetDestination(ref presentations, out var destination);
			if (dstnSet)
				new ExportProcess(presentations, DocumentExportOption.OutlineText, destination).StartExport();
		}

		public void Presentations(IEnumerable<IDocumentCue> presentations)
		{
			if (DialogHelper.SelectFolderPath(out var destination))
				new ExportProcess(presentations, DocumentExportOption.Documents, destination).StartExport();
		}

		public void ToBundle(IEnumerable<IDocumentCue> presentations)
		{
			// The suggested file name comes from the first presentation, so the sequence must hold
			// at least one item.
			if (DialogHelper.SaveFile(FileFilters.ProPresentationBundleFilter, (presentations.First() as Pro.DO.Triggering.Cue).Name, out var destination))
				new ExportProcess(presentations, DocumentExportOption.PresentationBundles, destination).StartExport();
		}

		/// <summary>
		/// One presentation saves to a single text file named after it, and several go to a chosen
		/// folder; First is called, so the sequence must not be empty.
		/// </summary>
		private static bool SetDestination(ref IEnumerable<IDocumentCue> presentations, out string destination)
		{
			if (presentations.Count() <= 1)
				return DialogHelper.SaveFile(FileFilters.AllTextFilter, (presentations.First() as Pro.DO.Triggering.Cue).Name, out destination);
			else
				return DialogHelper.SelectFolderPath(out destination);
		}
	}
}
