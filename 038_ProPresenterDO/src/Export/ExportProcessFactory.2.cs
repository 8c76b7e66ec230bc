/*
 * Builds export processes that all share one fixed set of request handlers. The constructor
 * creates six handlers: plain text, presentation, theme, presentation bundle, slide image and
 * playlist. ExportProcess runs them in that order. Each public overload wraps its input in a
 * single typed request and sends it to the last overload. Cue-based overloads first take each
 * cue's presentation and drop cues without one. The image overloads use the settings' ExportName
 * as the destination.
 */
using System.IO.Abstractions;
using Pro.CoreApplication.Workspace;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Export.Handlers;
using ProPresenter.DO.Export.Requests;
using Pro.DO.Triggering;

namespace ProPresenter.DO.Export
{
    public class ExportProcessFactory : IExportProcessFactory
    {
        public ExportProcessFactory(IFileSystem fileSystem, IFileService fileService, ICloudWorkspaceService cloudWorkspaceService, IUiDispatcher uiDispatcher)
        {
            _uiDispatcher = uiDispatcher;
            // A single handler array serves every process this factory creates, so any state a
            // handler keeps is shared between exports.
            _handlers     = new IRequestHandler[]
            {
                new PlainTextDocumentHandler(fileSystem, fileService),
                new PresentationHandler(fileSystem, fileService, cloudWorkspaceService),
                new ThemeHandler(fileSystem, fileService, cloudWorkspaceService),
                new PresentationBundleHandler(fileSystem, fileService, cloudWorkspaceService),
                new SlideImageDocumentHandler(fileSystem, uiDispatcher),
                new PlaylistHandler(fileSystem, fileService, cloudWorkspaceService)
            };
        }

        public IExportProcess Create(IEnumerable<IPlaylist<ProPresenterCue>> playlists, bool includeMedia, string destination) => Create(new[] { new PlaylistExportRequest(playlists, includeMedia) }, destination);

        public IExportProcess Create(IEnumerable<Theme> themes, string destination) => Create(new[] { new ThemeExportRequest(themes) }, destination);

        /// <summary>
        /// Cues without a document action or presentation are filtered out by NotNull before the
        /// request is built.
        /// </summary>
        public IExportProcess Create(IEnumerable<IDocumentCue> documents, IExportImageSettings imageOptions) => Create(documents.Select(c => c.DocumentAction?.Presentation).NotNull(), imageOptions);

        /// <summary>
        /// The destination is the image settings' ExportName, not a separate path.
        /// </summary>
        public IExportProcess Create(IEnumerable<Presentation.IPresentation> documents, IExportImageSettings imageOptions) => Create(new[] { new SlideImageExportRequest(documents, imageOptions) }, imageOptions.ExportName);

        public IExportProcess Create(IEnumerable<IDocumentCue> documents, DocumentExportOption exportOption, string destination) => Create(documents.Select(c => c.DocumentAction?.Presentation).NotNull(), exportOption, destination);

        public IExportProcess Create(IEnumerable<Presentation.IPresentation> documents, DocumentExportOption exportOption, string destination) => Create(new[] { new DocumentExportRequest(documents, exportOption) }, destination);

        public IExportProcess Create(IEnumerable<IExportRequest> requests, string destination) => new ExportProcess(requests, destination, _handlers, _uiDispatcher);

        readonly IEnumerable<IRequestHandler> _handlers;
        readonly IUiDispatcher _uiDispatcher;
    }
}
