/*
 * Builds export processes from several kinds of input: document cues or presentations with a
 * format option or image settings, prebuilt requests, playlists with a media flag, or themes. The
 * overloads that take image settings have no destination argument, because the settings carry
 * their own directory.
 */
using System.Collections.Generic;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.Export;

    public interface IExportProcessFactory
    {
        IExportProcess Create(IEnumerable<ProPresenter.DO.Cues.IDocumentCue> documents, DocumentExportOption exportOption, string destination);
        IExportProcess Create(IEnumerable<ProPresenter.DO.Cues.IDocumentCue> documents, IExportImageSettings imageOptions);
        IExportProcess Create(IEnumerable<IExportRequest> requests, string destination);
        IExportProcess Create(IEnumerable<IPlaylist<ProPresenterCue>> playlists, bool includeMedia, string destination);
        IExportProcess Create(IEnumerable<IPresentation> documents, DocumentExportOption exportOption, string destination);
        IExportProcess Create(IEnumerable<IPresentation> documents, IExportImageSettings imageOptions);
        IExportProcess Create(IEnumerable<Theme> themes, string destination);
    }
