/*
 * Export entry points for presentations, playlists, bundles and text; all return void, and all
 * except playlist export take sequences of document cues.
 */
using System.Collections.Generic;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.ViewModels.Library;

public interface IExportService
{
    void Presentations(IEnumerable<IDocumentCue> presentations);

    void Playlists(IEnumerable<IPlaylist<ProPresenterCue>> playlists);

    void ToBundle(IEnumerable<IDocumentCue> presentations);

    void ToText(IEnumerable<IDocumentCue> presentations);
}
