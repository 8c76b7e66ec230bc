/*
 * Expands a bundle file into separate import requests. CanHandle accepts file requests for bundle
 * files that are not document bundles. Handle unzips each bundle that still exists into a fresh
 * temporary directory and queues one child request per extracted file through addRequest; each
 * child keeps that extraction directory. The parent request is then finished with a NOPResult, so
 * the real work happens in the child requests. An empty archive, or any exception during
 * extraction or queuing, finishes the parent with a localized ErrorResult instead.
 */
namespace ProPresenter.DO.Import.Handlers;

using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.Common.Utility.Zip;
using Pro.Localization;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenterCore.ProCore.Interop;

internal class BundleHandler : IRequestHandler
{
	public bool CanHandle(IImportRequest request)
	{
		return request is FileImportRequest frequest && frequest.FullName.IsBundleFile() && !frequest.FullName.IsDocumentBundleFile();
	}

    /// <summary>
    /// Runs all work synchronously before returning, so the returned ValueTask is already complete.
    /// </summary>
    public ValueTask HandleAsync(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
    {
        Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
        return default;
    }

    private void Handle(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
    {
        // Requests whose file no longer exists are skipped without any handlingComplete call.
        foreach (var pbr in requests.Cast<FileImportRequest>().Where(r => File.Exists(r.FullName)))
        {
            try
            {
                var dest = ImportHelper.GetTempDirectory();
                ZipHelper.UnzipFile(pbr.FullName, dest, new BundlePathStrategy());
                var files = Directory.GetFiles(dest, "*.*", SearchOption.AllDirectories);
                if (files.Any())
                {
                    var isDocumentBundle = pbr.FullName.IsDocumentBundleFile() || pbr.FullName.IsPlaylistBundleFile();
                    foreach (var file in files)
                    {
                        // In document or playlist bundles, media and PDF entries are not queued as
                        // requests of their own.
                        if (isDocumentBundle && (file.IsMediaFile() || file.IsPDFFile()))
                        {
                            continue;
                        }

                        var r = BundleImportHelper.CreateImportRequest(pbr, file);
                        r.BundleExtractionDirectory = dest;
                        addRequest(pbr, r);
                    }

                    handlingComplete(pbr, RequestHandlerType.Unknown, new NOPResult());
                }
                else
                {
                    handlingComplete(pbr, RequestHandlerType.Unknown, new ErrorResult(LocalizedStrings.Get("IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_description"), string.Format(LocalizedStrings.Get("IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_info"), pbr.FullName)));
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                handlingComplete(pbr, RequestHandlerType.Unknown, new ErrorResult(LocalizedStrings.Get("IMPORT_ERROR_UNZIP_description"), string.Format(LocalizedStrings.Get("IMPORT_ERROR_UNZIP_info"), pbr.FullName)));
            }
        }
    }
}
