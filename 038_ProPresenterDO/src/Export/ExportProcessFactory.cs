/*
 * Builds export processes over one list of six request handlers, created once in the constructor
 * from the injected file, workspace and dispatcher services. Each Create overload wraps its inputs
 * in a single request of the matching kind and ends in the general overload, which constructs an
 * ExportProcess with the stored handlers and dispatcher. The playlist overload also collects media
 * warnings reported during the export and shows them in one alert once the process completes.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.IO.Abstractions;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.CoreApplication.Workspace;
using Pro.Localization.Services;
using Pro.UI.DialogService;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Export.Handlers;
using ProPresenter.DO.Export.Requests;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO.Export
{
	public class ExportProcessFactory : IExportProcessFactory
	{
		private readonly IEnumerable<IRequestHandler> _handlers;
		private readonly IUiDispatcher _uiDispatcher;
		private readonly IMessageDialogService _messageDialogService;
		private readonly ILocalization _localization;

		public ExportProcessFactory(
			IFileSystem fileSystem,
			IFileService fileService,
			ICloudWorkspaceService cloudWorkspaceService,
			IUiDispatcher uiDispatcher,
			IMessageDialogService messageDialogService,
			ILocalization localization)
		{
			_uiDispatcher = uiDispatcher;
			_messageDialogService = messageDialogService;
			_localization = localization;
			// Every process from this factory shares these handler instances; StartExport visits
			// them in this order, and ExecuteAsync needs exactly one of them to accept each
			// request.
			_handlers = new List<IRequestHandler>
			{
				new PlainTextDocumentHandler(fileSystem, fileService),
				new PresentationHandler(fileSystem, fileService, cloudWorkspaceService),
				new ThemeHandler(fileSystem, fileService, cloudWorkspaceService),
				new PresentationBundleHandler(fileSystem, fileService, cloudWorkspaceService),
				new SlideImageDocumentHandler(fileSystem, uiDispatcher),
				new PlaylistHandler(fileSystem, fileService, cloudWorkspaceService)
			};
		}

		public IExportProcess Create(IEnumerable<IPlaylist<ProPresenterCue>> playlists, bool includeMedia, string destination)
		{
			// Filled through the request's ReportWarning during the export and read by the
			// completion handler, hence a concurrent queue.
			var skipped = new ConcurrentQueue<string>();
			IExportProcess export = Create(
				[new PlaylistExportRequest(playlists, includeMedia) { ReportWarning = skipped.Enqueue }],
				destination);
			// Subscribed before the caller receives the process, so it is in place before any
			// export can start; with no warnings, no alert appears.
			export.ExportComplete += () =>
			{
				// report media the export skipped
				if (!skipped.IsEmpty)
				{
					// Not awaited; each skipped item becomes one line of the alert text.
					_uiDispatcher.InvokeAsync(
						() => _messageDialogService.ShowAlert(
							_localization.Get("EXPORT_PLAYLIST_MEDIA_SKIPPED_message", string.Join(System.Environment.NewLine, skipped))));
				}
			};
			return export;
		}

		public IExportProcess Create(IEnumerable<Theme> themes, string destination)
			=> Create([new ThemeExportRequest(themes)], destination);

		public IExportProcess Create(IEnumerable<IDocumentCue> documents, IExportImageSettings imageOptions)
			=> Create(documents
				.Select(c => c.DocumentAction?.Presentation)
				.NotNull(), imageOptions);

		public IExportProcess Create(IEnumerable<IPresentation> documents, IExportImageSettings imageOptions)
			=> Create([new SlideImageExportRequest(documents, imageOptions)], imageOptions.ExportName);

		public IExportProcess Create(IEnumerable<IDocumentCue> documents, DocumentExportOption exportOption, string destination)
			=> Create(documents
				.Select(c => c.DocumentAction?.Presentation)
				.NotNull(), exportOption, destination);

		public IExportProcess Create(IEnumerable<IPresentation> documents, DocumentExportOption exportOption, string destination)
			=> Create([new DocumentExportRequest(documents, exportOption)], destination);

		public IExportProcess Create(IEnumerable<IExportRequest> requests, string destination)
			=> new ExportProcess(requests, destination, _handlers, _uiDispatcher);
	}
}
