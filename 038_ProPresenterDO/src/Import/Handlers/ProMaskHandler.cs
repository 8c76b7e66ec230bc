/*
 * Loads a presentation file named Mask and makes its cues the application's mask set. Each file
 * request is read as a proto presentation, and its cue media paths are relinked through a
 * ReferencedMediaImportHelper for the request's bundle directory. The cues are then rebuilt as
 * SlideCue objects on the UI dispatcher and handed to ReplaceMasks, which replaces the whole
 * collection.
 */
using System.IO;
using ProPresenter.DO.Cues;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenter.DO.Masks;
using Pro.Serialization.Utility;
using System.IO.Abstractions;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.DO.Application;
using ProPresenter.DO.Cues;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Actions;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Masks;
using Pro.Serialization.Utility;
using ProPresenter.DO.Import.Results;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Import.Handlers
{
	internal class ProMaskHandler : IRequestHandler
	{
		private readonly IProPresenterDOFactoryProvider _factoryProvider;
		private readonly IMaskCollection _masks;

		public ProMaskHandler(IProPresenterDOFactoryProvider factoryProvider, IMaskCollection masks)
		{
			_factoryProvider = factoryProvider;
			_masks = masks;
		}

		/// <summary>
		/// Matches by name alone: the file name without extension must equal Mask with a
		/// case-sensitive comparison, so Mask with any extension matches and mask does not.
		/// </summary>
		public bool CanHandle(IImportRequest request)
		{
			var name = (request as FileImportRequest)?.Name;
			return !string.IsNullOrWhiteSpace(name) && Path.GetFileNameWithoutExtension(name).Equals("Mask");
		}

		public ValueTask HandleAsync(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
		{
			Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
			return default(ValueTask);
		}

		private void Handle(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
		{
			// Every request must be a FileImportRequest; otherwise Cast throws while enumerating,
			// which happens outside the try below.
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
					if (ProtoHelper.TryReadFile(request.FullName, out Pro.SerializationInterop.RVProtoData.Presentation protoPresentation))
					{
						var applicationData = ApplicationData.Deserialize(protoPresentation?.ApplicationInfo);
						var mediaResolver = new ReferencedMediaImportHelper(new System.IO.Abstractions.FileSystem(), request.BundleExtractionDirectory, request.OperationId);
						if (protoPresentation != null)
						{
							// Relinking runs before the dispatcher call, so the cues deserialized
							// there already point at the paths the helper produced for this
							// request.
							ImportHelper.Relink(protoPresentation.Cues,
								element => mediaResolver.ImportedMediaPath(process, element)
							);
						}
						// This is queued with InvokeAsync and not awaited, so SlideCue
						// construction and ReplaceMasks run later on the UI thread, possibly after
						// handlingComplete below has been called.
						process.Dispatcher?.InvokeAsync(() =>
						{
							var cues = new List<SlideCue>();
							if (protoPresentation?.Cues != null)
							{
								foreach (var cue in protoPresentation.Cues)
								{
									var slideCue = new SlideCue(_factoryProvider);
									slideCue.Deserialize(cue, applicationData);
									cues.Add(slideCue);
								}
							}
							_masks.ReplaceMasks(cues);
						});
					}
					// This is reached whether or not the file could be read; a read failure leaves
					// the current masks untouched.
					handlingComplete(request, RequestHandlerType.Unknown, null);
				}
				catch (Exception e)
				{
					Log.Error(e);
					handlingComplete(request, RequestHandlerType.Unknown, null);
				}
			}
		}
	}
}
