/*
 * Prepares plain-text imports, from files that have plain text or from memory requests, by
 * building a DocumentOptions for each text component and letting the user choose which to import.
 * Text that MediaShoutImportHelper detects is split by title. When that yields several parts, each
 * part becomes a new MemoryImportRequest added to the process, and the original completes with a
 * no-op result. The options are shown through the process dispatcher. Chosen and remaining entries
 * become memory presentation results, and an abort cancels the import after the chosen ones are
 * reported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenter.DO.Presentation;
using Pro.Common.Collections;
using Pro.Common.Logging;
using Pro.Common.MessageService;

namespace ProPresenter.DO.Import.Handlers
{
	public partial class ImportOptionsHandler : IRequestHandler
	{
		private readonly IMessageService _messageService;
		private readonly IPresentationFactory _presentationFactory;

		public ImportOptionsHandler( IMessageService messageService, IPresentationFactory presentationFactory )
		{
			_messageService = messageService;
			_presentationFactory = presentationFactory;
		}

		public bool CanHandle( IImportRequest request )
		{
			// ?? binds looser than ||, so a file request yields HasPlainText, and any other
			// request matches only when it is a MemoryImportRequest.
			return ( request as FileImportRequest )?.HasPlainText ?? false || request is MemoryImportRequest;
		}

		public ValueTask HandleAsync( ImportProcess process, ProPresenterCore.ProCore.Interop.IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest )
		{
			Handle( process, proCore, requests, updateStatus, handlingComplete, addRequest );
			return ValueTask.CompletedTask;
		}

		private void Handle( ImportProcess process, ProPresenterCore.ProCore.Interop.IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest )
		{
			try
			{
				// Maps each option set back to the request to complete once it is chosen. Entries
				// are removed as they are taken, so none is imported twice.
				var remainingOptions = new Dictionary<DocumentOptions, IImportRequest>();

				foreach ( var request in requests )
				{
					updateStatus( request, ImportStatus.Converting );

					var textComponents = GetTextComponents( request );

					if ( textComponents.Count() > 1 )
					{
						foreach ( var textComponent in textComponents )
						{
							// Each split part gets its own memory request, which is registered
							// with addRequest against the original and tracked in remainingOptions
							// in place of it.
							var newRequest = GenerateNewRequest( request, textComponent );
							addRequest( request, newRequest );
							remainingOptions.Add( new DocumentOptions( newRequest.RALVAVIAInfo, newRequest.Name, newRequest.Text, newRequest.Notes ?? string.Empty, _messageService, _presentationFactory, true, null, newRequest.MultiTracksInfo ), newRequest );
						}

						handlingComplete( request, RequestHandlerType.Unknown, new NOPResult() );
					}
					else
					{
						// A single component keeps the original request, whose final name becomes
						// the title returned by GetRequestData.
						var component = textComponents.First();

						ImportHelper.GetRequestData( request, component, out var ralvaviaTitle, out var notes, out var ralvaviaInfo );
						request.FinalName = ralvaviaTitle;

						var isMediaShout = MediaShoutImportHelper.IsMediaShoutFormat( component );
						// The header regex is passed only for detected text. It matches text
						// ending in a colon and captures what precedes it; for example, Verse 1:
						// captures Verse 1.
						remainingOptions.Add( new DocumentOptions( ralvaviaInfo, ralvaviaTitle, component, notes, _messageService, _presentationFactory, false, isMediaShout ? MediaShoutHeaderRegex() : null, request.MultiTracksInfo ), request );
					}
				}

				var chosen = new List<(IImportRequest, MemoryImportResult)>();

				var importRemaining = true;
				var abort = false;
				// With no dispatcher the prompt is skipped, importRemaining stays true and abort
				// stays false, so every option is imported.
				process.Dispatcher?.Invoke( () =>
				{
					ImportPrompt.HandleOptions( process, remainingOptions.Keys.ToArray(), handler, out importRemaining, out abort );
				} );

				// Called by the prompt for each chosen option, and again afterwards for the
				// leftovers. Null or unknown options are ignored, and the removal makes a second
				// call with the same options do nothing.
				void handler( DocumentOptions options )
				{
					if ( options != null && remainingOptions.TryGetValue( options, out var r ) )
					{
						updateStatus( r, ImportStatus.Importing );
						remainingOptions.Remove( options );
						chosen.Add( (r, new MemoryImportResult( options.WorkingPresentation, process.SelectedLibrary, process.SelectedPlaylist )) );
					}
				}

				// Leftovers are imported only when the prompt neither aborted nor declined them.
				// The keys are copied first because handler removes entries while it runs.
				if ( !abort && importRemaining )
					remainingOptions.Keys.ToArray().ForEach( handler );

				// Completion waits until the prompt has returned, so names are updated and results
				// reported in the order the options were taken.
				foreach ( var pair in chosen )
				{
					var (r, m) = pair;

					r.UpdateNameWithRALVAVIATitle();
					handlingComplete( r, RequestHandlerType.Presentation, m );
				}

				// Cancelling after the loop means options chosen before an abort are still
				// reported.
				if ( abort )
					process.CancelImport();
			}
			catch ( Exception e )
			{
				Log.Error( e );
				// On any failure, every request in the batch is completed with a null result.
				requests.ForEach( r => handlingComplete( r, RequestHandlerType.Unknown, null ) );
			}
		}

		private static MemoryImportRequest GenerateNewRequest( IImportRequest request, string textComponent )
		{
			ImportHelper.GetRequestData( request, textComponent, out var title, out var notes, out var ralvaviaInfo );

			return new MemoryImportRequest( title, textComponent, notes, ralvaviaInfo, request.MultiTracksInfo, ImportSource.Other );
		}

		/// <summary>
		/// A request of neither type yields the empty string as its single component.
		/// </summary>
		private static IEnumerable<string> GetTextComponents( IImportRequest request )
		{
			var text = string.Empty;
			if ( request is FileImportRequest fileRequest )
				text = fileRequest.PlainText;
			else if ( request is MemoryImportRequest memoryRequest )
				text = memoryRequest.Text;

			return MediaShoutImportHelper.IsMediaShoutFormat( text ) ? MediaShoutImportHelper.SplitByTitle( text ) : text.ToEnumerable();
		}

		[GeneratedRegex( "^(.+):$" )]
		private static partial Regex MediaShoutHeaderRegex();
	}
}
