/*
 * Finishes media file imports by choosing a target folder and completing each request with a
 * FileImportResult, without copying anything itself. The target is the request's own TargetFolder
 * if set. Otherwise it is the media assets path when automatic media management is on, or else the
 * folder the file already sits in. Failures are logged and complete the request with a null
 * result.
 */
using Pro.Common;
using Pro.Common.FileSystem;
using Pro.Common.Nullability;
using ProPresenter.DO.Import.Results;
using ProPresenter.DO.Import.Requests;
using static ProPresenter.DO.Settings.Advanced;
using ProPresenterCore.ProCore.Interop;
using System;
using System.IO;
using System.Threading.Tasks;
using Pro.Common.Logging;

namespace ProPresenter.DO.Import.Handlers
{
    internal class LegacyMediaImportHandler : IRequestHandler
    {
        public bool CanHandle(IImportRequest request)
        {
            return request is FileImportRequest req
                && req.Filename.IsMediaFile();
        }
        public ValueTask HandleAsync(ImportProcess process, IProCoreInstance? proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus,
			HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
		{
			Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
			return ValueTask.CompletedTask;
		}

		private void Handle(ImportProcess process, IProCoreInstance? proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus,
	        HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
        {
            // The cast happens as the loop enumerates, outside the try, so it relies on only
            // claimed requests arriving.
            foreach (var request in requests.Cast<FileImportRequest>())
            {
                try
                {
                    // This check sits inside the try, but return still leaves every later request
                    // uncompleted.
                    if (process.ImportCanceled) return;
                    updateStatus(request, ImportStatus.Importing);
                    // Example: with no TargetFolder, management off and file C:\Songs\clip.mp4,
                    // the target is C:\Songs.
                    var targetFolder = request.TargetFolder ?? (ProPresenter.DO.Settings.Advanced.Settings.ManageMediaAutomatically ? CommonPaths.MediaAssets : Path.GetDirectoryName(request.FullName));
                    // GetDirectoryName gives null for a root path; the throw is caught below and
                    // reported as a failure.
                    targetFolder.ThrowWhenNull(nameof(targetFolder));
                    // The result is tagged Media only on this success path; failures use Unknown.
                    handlingComplete(request, RequestHandlerType.Media, new FileImportResult(request.FullName, targetFolder!, null, true, false, null));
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
