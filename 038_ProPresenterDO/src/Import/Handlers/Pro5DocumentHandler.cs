/*
 * Migrates Pro5 documents to the Pro6 format by running the Pro5ToPro6 stylesheet over them. The
 * stylesheet is compiled in the constructor, and the handler only claims requests when that load
 * succeeded. Each claimed file is written to a fresh .pro6 temp file and the request is repointed
 * at it, with no completion call on success. .pro5x files are refused by throwing, and every error
 * is logged and completed with a null result.
 */
using Pro.Common.Logging;
using Pro.Common.FileSystem;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenterCore.ProCore.Interop;
using System;
using System.Threading.Tasks;

namespace ProPresenter.DO.Import.Handlers
{
    internal class Pro5DocumentHandler : IRequestHandler
    {
        /// <summary>
        /// Shared by all requests; compiled once at construction.
        /// </summary>
        private System.Xml.Xsl.XslCompiledTransform _transform = new System.Xml.Xsl.XslCompiledTransform();
        private const string Pro5toPro6XSL = @"documents\migration\Pro5ToPro6.xsl";
        /// <summary>
        /// False when the stylesheet failed to load, which turns the handler off through CanHandle.
        /// </summary>
        private readonly bool _transformLoaded;

        public Pro5DocumentHandler()
        {
            try
            {
                _transform.Load(Pro5toPro6XSL);
                _transformLoaded = true;
            }
            catch (Exception e)
            {
                // A load failure is only logged, so the handler object still exists but claims
                // nothing.
                Log.Error(e);
            }
           
        }

        public bool CanHandle(IImportRequest request)
		{
			return _transformLoaded && request is FileImportRequest req && req.Filename.IsPro5DocumentFile();
		}

        public ValueTask HandleAsync(ImportProcess process, IProCoreInstance? proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, 
			HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
		{
			Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
			return ValueTask.CompletedTask;
		}

		private void Handle(ImportProcess process, IProCoreInstance? proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
        {
            // Requests are cast one by one inside the try, so a wrong type fails only that
            // request.
            foreach (var request in requests)
            {
                //return if cancelled
                if (process.ImportCanceled) return;

                // Reported as Migrating before any work that might fail.
                updateStatus(request, ImportStatus.Migrating);
                try
                {
                    var r = (FileImportRequest)request;
                    if (r.Filename.HasExtension(".pro5x"))
                    {
                        // Throwing routes .pro5x into the shared catch, which marks it as failed.
                        throw new NotSupportedException();
                    }
                    else
                    {
                        var targetFile = ImportHelper.GetTempFile(".pro6");
                        _transform.Transform(r.FullName, targetFile);
                        // On success the request points to the .pro6 output and is left open here.
                        r.ChangeFile(targetFile);
                    }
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
