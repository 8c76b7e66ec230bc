/*
 * Declares exports of library content, each returning void. Presentations, given as IDocumentCue
 * sequences, can be exported directly, as a bundle or as text; playlists are taken as playlists of
 * ProPresenterCue.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using System.Collections.Generic;
using System.Collections.Concurrent;

using ProPresenter.UI;
using ProPresenter.UI.MessageBoxInterface;
using ProPresenter.UI.Serialization;
using ProPresenter.UI.Documents.Bible;
using ProPresenter.UI.Documents.Capture;
using ProPresenter.UI.Calendar;
using ProPresenter.UI.Layers.TemplateLayers;
using ProPresenter.ViewModels.Bibles;
using ProPresenter.UI.MicrosoftOffice;
using ProPresenter.ViewModels.MediaLibrary;
using ProPresenter.UI.Documents.Library;
using ProPresenter.Utilities;

namespace ProPresenter.ViewModels.Library
{
	public interface IExportService
	{
		void Presentations(IEnumerable<IDocumentCue> presentations);
		void Playlists(IEnumerable<IPlaylist<ProPresenterCue>> playlists);
		/// <summary>
		/// Takes the same input type as Presentations, so the export format is chosen by which
		/// method is called.
		/// </summary>
		void ToBundle(IEnumerable<IDocumentCue> presentations);
		void ToText(IEnumerable<IDocumentCue> presentations);
	}

}
