/*
 * Declares seven overloads, each of which builds an export process from a different source:
 * document cues or presentations with a format, cues or presentations with image settings,
 * ready-made export requests, playlists with an include-media flag, or themes. Every overload
 * except the two image-settings overloads takes the destination as a string.
 */
using System.Collections.Generic;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO.Export {
  public interface IExportProcessFactory {
    IExportProcess Create(IEnumerable<IDocumentCue> documents, DocumentExportOption exportOption, string destination);
    /// <summary>
    /// There is no destination parameter here; IExportImageSettings carries Directory and
    /// ExportName.
    /// </summary>
    IExportProcess Create(IEnumerable<IDocumentCue> documents, IExportImageSettings imageOptions);
    IExportProcess Create(IEnumerable<IExportRequest> requests, string destination);
    IExportProcess Create(IEnumerable<IPlaylist<ProPresenterCue>> playlists, bool includeMedia, string destination);
    IExportProcess Create(IEnumerable<IPresentation> documents, DocumentExportOption exportOption, string destination);
    IExportProcess Create(IEnumerable<IPresentation> documents, IExportImageSettings imageOptions);
    IExportProcess Create(IEnumerable<Theme> themes, string destination);
  }
}
