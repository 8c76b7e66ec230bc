/*
 * Queues the media referenced by a Mask presentation as separate imports. For each file request,
 * it reads the presentation through the proto service and walks every media element in its cues.
 * Each element is resolved to a local file within the request's bundle extraction directory, and
 * each one that resolves becomes a child FileImportRequest added through addRequest.
 */
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using Pro.DO.Storage;
using Pro.Serialization.Utility;
using Pro.SerializationInterop.RVProtoData;
using System.IO.Abstractions;
using Pro.Common.Logging;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using Pro.SerializationInterop.RVProtoData;
using Pro.Serialization.Utility;
using ProPresenterCore.ProCore.Interop;
using System.IO.Abstractions;

namespace ProPresenter.DO.Import.Handlers;

public class ProMaskMediaHandler : IRequestHandler
{
	IProtoService protoService;
	IFileSystem fileSystem;

	public ProMaskMediaHandler(IProtoService protoService, IFileSystem fileSystem)
	{
		this.protoService = protoService;
		this.fileSystem = fileSystem;
	}





	/// <summary>
	/// Uses the same Mask file-name test as ProMaskHandler, but through the injected file system's
	/// Path.
	/// </summary>
	public bool CanHandle(IImportRequest request)
	{
		var name = (request as FileImportRequest)?.Name;
		return !string.IsNullOrWhiteSpace(name) && fileSystem.Path.GetFileNameWithoutExtension(name).Equals("Mask");
	}

	public ValueTask HandleAsync(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
	{
		Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
		return default(ValueTask);
	}

	private void Handle(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
	{
		var fileImportRequests = requests.Cast<FileImportRequest>();

		foreach (var request in fileImportRequests)
		{
			if (process.ImportCanceled)
			{
				break;
			}
			updateStatus(request, ImportStatus.Importing);


			try
			{
				var sourceFile = request.FullName;

				if (protoService.TryReadFile(sourceFile, out Pro.SerializationInterop.RVProtoData.Presentation? presentation) && presentation is not null)
				{
					var mediaResolver = new ReferencedMediaImportHelper(fileSystem, request.BundleExtractionDirectory, request.OperationId);
					var workingDir = request.BundleExtractionDirectory;
					// With a bundle directory, the current resource root is set for the media walk
					// and scoped to this block by the returned disposable. A null working
					// directory makes the using statement dispose nothing.
					using (workingDir is null ? null : RelativePath.SetCurrentResourceRoot(workingDir))
					{
						presentation.Cues.FindMedia((Pro.SerializationInterop.RVProtoData.Media m) =>
						{
							var localPath = mediaResolver.Resolve(m);
							if (localPath.IsValid)
							{
								// Each child keeps the parent's ForceManageMedia, is marked as a
								// new occurrence, points back to the parent request, and carries
								// the resolver's reference id as OverrideMediaId.
								var importRequest = new FileImportRequest(localPath.FullPath ?? string.Empty)
								{
									ForceManageMedia = request.ForceManageMedia,
									ImportIntent = MediaImportIntent.NewOccurrence,
									ParentRequest = request,
									OverrideMediaId = mediaResolver.ReferenceId(m),
								};
								addRequest.Invoke(request, importRequest);
							}
						});
					}
				}

			}
			catch (Exception e)
			{
				// Failures are logged and the request completes with Unknown type and no result.
				Log.Error(e);
				handlingComplete(request, RequestHandlerType.Unknown, null);
			}
		}
	}
}
