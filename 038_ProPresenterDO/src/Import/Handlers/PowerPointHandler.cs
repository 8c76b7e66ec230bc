/*
 * Imports PowerPoint files one request at a time. First a dialog on the UI thread picks the target
 * library, playlist and slide size. Then either a native converter writes the slides into a
 * directory whose files are queued as child imports, or PowerPointHelper reads the slides using
 * the main window handle and they are wrapped in a PowerPointImportResult. UseCoreImport picks the
 * path from the process's PowerPointInfo and the file type, and a cancelled dialog ends the loop.
 */
using ProPresenter.DO.Analytics.Events.PowerPoint;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenter.DO.PowerPoint;
using ProPresenter.DO.Presentation;
using System.IO.Abstractions;
using System.Windows;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.CoreApplication.PowerPoint;
using Pro.Localization.Services;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Analytics.Events.PowerPoint;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.PowerPoint;
using ProPresenter.DO.Presentation;
using Pro.CoreApplication.PowerPoint;
using ProPresenter.DO.Import.Results;
using ProPresenterCore.ProCore.Interop;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using PowerPointHelper = ProPresenter.DO.PowerPoint.PowerPointHelper;
using Pro.CoreApplication.PowerPoint;

namespace ProPresenter.DO.Import.Handlers
{
	public class PowerPointHandler : IRequestHandler
	{
		private readonly IPresentationFactory _presentationFactory;
		private readonly IPowerPointImageLoader _powerPointImageLoader;
		private readonly IPowerPointEvents _powerPointEvents;
		private readonly IPowerPointImportService _powerPointImportService;
		private readonly IFileSystem _fileSystem;
		private readonly ILocalization _localization;
		private readonly IImportLocationSelectionDialogService _importLocationSelectionDialogService;

		public PowerPointHandler(IPresentationFactory presentationFactory, IPowerPointImageLoader powerPointImageLoader, IPowerPointEvents powerPointEvents, IPowerPointImportService powerPointImportService, IFileSystem fileSystem, ILocalization localization, IImportLocationSelectionDialogService importLocationSelectionDialogService)
		{
			_presentationFactory = presentationFactory;
			_powerPointImageLoader = powerPointImageLoader;
			_powerPointEvents = powerPointEvents;
			_powerPointImportService = powerPointImportService;
			_fileSystem = fileSystem;
			_localization = localization;
			_importLocationSelectionDialogService = importLocationSelectionDialogService;
		}

		/// <summary>
		/// Accepts only file requests whose filename passes IsPowerPointFile; other request kinds
		/// fail the type test before Filename is read.
		/// </summary>
		public bool CanHandle(IImportRequest request)
		{
			return request is FileImportRequest && (request as FileImportRequest).Filename.IsPowerPointFile();
		}

		/// <summary>
		/// Does all the work synchronously on the calling thread and then returns an already
		/// completed ValueTask.
		/// </summary>
		public ValueTask HandleAsync(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
		{
			Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
			return default(ValueTask);
		}

		private void Handle(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
		{
			// These are declared outside the loop because they are out arguments of the native
			// conversion; each attempt overwrites them, and on failure result feeds
			// ErrorCodeToString.
			string outputDirectory = default;
			int result = default;
			foreach (var request in requests)
			{
				if (process.ImportCanceled)
				{
					break;
				}
				updateStatus(request, ImportStatus.Importing);
				// Stays true unless the native conversion succeeds, so the analytics event in
				// finally reports CoreOpenXml for the fallback path and for failures, and SlidesAsImages
				// only after a successful native conversion.
				var importTypeProtoCore = true;
				try
				{
					if (request is FileImportRequest)
					{
						var importSize = Vector2<double>.Zero;
						// Invoke blocks until the dialog closes on the UI thread, so importSize
						// and the chosen library and playlist are set before the conversion below
						// reads them.
						process.Dispatcher.Invoke(delegate
						{
							var destinationSelection = _importLocationSelectionDialogService.ShowImportPowerpointSelectionDialog(process);
							if (destinationSelection.IsCancel)
							{
								process.CancelImport();
							}
							else
							{
								process.SelectedLibrary = destinationSelection.Library;
								process.SelectedPlaylist = destinationSelection.Playlist;
								importSize = destinationSelection.Size;
							}
						});

						if (process.ImportCanceled)
						{
							// Leaving the loop from inside try still runs finally, so the
							// analytics event is sent for the request whose dialog was cancelled.
							break;
						}

						var (useProtoPowerpoint, ignoreBackgrounds) = UseCoreImport(process, request as FileImportRequest);

						if (useProtoPowerpoint)
						{
							// On success, every file in outputDirectory is queued as a new import
							// request tied to this one. This request then completes with a
							// NOPResult, since its slides arrive through those child requests.
							if (_powerPointImportService.TryCreatePresentationFromPPTX(GetTargetFilename(request), importSize, ignoreBackgrounds, out outputDirectory, out result))
							{
								foreach (var slide in _fileSystem.Directory.GetFiles(outputDirectory))
								{
									addRequest(request, BundleImportHelper.CreateImportRequest(request as FileImportRequest, slide));
								}
								importTypeProtoCore = false;
								handlingComplete(request, RequestHandlerType.Presentation, new NOPResult());
							}
							else
							{
								handlingComplete(request, RequestHandlerType.Presentation, new ErrorResult(_localization.Get("IMPORT_POWERPOINT_ERROR_LINE1_title"), ErrorCodeToString(result, _localization)));
							}
						}
						else
						{
							var data = GetSlideImportData(process, request, importSize);
							handlingComplete(request, RequestHandlerType.Presentation, new PowerPointImportResult(data.ToArray(), _presentationFactory, _powerPointImageLoader, importSize, (request as FileImportRequest).Filename));
						}
					}
				}
				catch (Exception e)
				{
					// Any exception is logged and the request completes with Unknown type and no
					// result, so the loop goes on to the next request.
					Log.Error(e);
					handlingComplete(request, RequestHandlerType.Unknown, null);
				}
				finally
				{
					_powerPointEvents.ImportFromFile((request as FileImportRequest).FullName, importTypeProtoCore ? PowerPointImportType.CoreOpenXml : PowerPointImportType.SlidesAsImages);
				}
			}
		}

		private static IEnumerable<PowerPointSlideImportData> GetSlideImportData(ImportProcess process, IImportRequest request, Vector2<double> size)
		{
			var filename = (request as FileImportRequest).FullName;
			// The window handle has to be read on the UI thread. EnsureHandle creates a handle if
			// the main window has none yet, and with no main window IntPtr.Zero is passed.
			return PowerPointHelper.GetImportData(process.Dispatcher.Invoke(() => System.Windows.Application.Current.MainWindow is not null ? new WindowInteropHelper(System.Windows.Application.Current.MainWindow).EnsureHandle() : IntPtr.Zero), filename, size);
		}

		private static (bool useProtoPowerpoint, bool ignoreBackgrounds) UseCoreImport(ImportProcess process, FileImportRequest request)
		{
			// For example, a PowerPointInfo with UseLegacyPPTImport false and an Open XML file
			// gives (true, IgnoreBackgrounds). The legacy flag, a non-Open XML file or a null
			// PowerPointInfo sends the request down the PowerPointHelper path instead.
			return process.PowerPointInfo is not null ? (!process.PowerPointInfo.UseLegacyPPTImport && request.Filename.IsOpenXmlPowerPointFile(), process.PowerPointInfo.IgnoreBackgrounds) : (false, false);
		}

		private static string GetTargetFilename(IImportRequest request)
		{
			return request is FileImportRequest ? (request as FileImportRequest).FullName : string.Empty;
		}

		private static string ErrorCodeToString(int errorCode, ILocalization localization)
		{
			// The code picks a localization key, and the message reads as the generic second line,
			// a newline, the core-error label, a colon and the picked text; for example, 102 ends
			// with the parse-error text. Codes not listed pass an empty key.
			var errorString = errorCode switch
			{
				101 => "IMPORT_POWERPOINT_CORE_ERROR_UNKNOWN_FORMULA_title",
				102 => "IMPORT_POWERPOINT_CORE_ERROR_PARSE_ERROR_title",
				201 => "IMPORT_POWERPOINT_CORE_ERROR_CALL_title",
				301 => "IMPORT_POWERPOINT_CORE_ERROR_OUTPUT_ERROR_title",
				401 => "IMPORT_POWERPOINT_CORE_ERROR_SDK_ERROR_title",
				501 => "IMPORT_POWERPOINT_ERROR_COULD_NOT_ENCODE_title",
				_ => "",
			};
			return $"{localization.Get("IMPORT_POWERPOINT_ERROR_LINE2_title")}\n{localization.Get("IMPORT_POWERPOINT_ERROR_CORE_ERROR_title")}: {localization.Get(errorString)}";
		}
	}
}
