/*
 * Passes presentations that were generated in memory straight through as presentation results,
 * placed into the process's selected library and playlist.
 */
using System.Threading.Tasks;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;

namespace ProPresenter.DO.Import.Handlers
{
	internal class GeneratedPresentationHandler : IRequestHandler
	{
		public bool CanHandle( IImportRequest request )
		{
			return request is GeneratedPresentationRequest;
		}

		public ValueTask HandleAsync( ImportProcess process, ProPresenterCore.ProCore.Interop.IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest )
		{
			Handle( process, proCore, requests, updateStatus, handlingComplete, addRequest );
			return ValueTask.CompletedTask;
		}

		private void Handle( ImportProcess process, ProPresenterCore.ProCore.Interop.IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest )
		{
			// No status update or cancellation check happens here. Each request is cast to
			// GeneratedPresentationRequest, so a request of any other type throws
			// InvalidCastException out of HandleAsync.
			foreach ( var request in requests )
				handlingComplete( request, RequestHandlerType.Presentation, new MemoryImportResult( ( (GeneratedPresentationRequest)request ).Presentation, process.SelectedLibrary, process.SelectedPlaylist ) );
		}
	}
}
