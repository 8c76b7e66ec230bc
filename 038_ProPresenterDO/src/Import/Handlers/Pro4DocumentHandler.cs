/*
 * Migrates Pro4 documents to the Pro5 format with an XSLT stylesheet that is loaded once when the
 * handler is built. If loading fails, CanHandle declines every request. A successful request is
 * transformed into a new temp .pro5 file and repointed at it with ChangeFile, and handlingComplete
 * is not called for it here. A .pro4x file or any other error is logged and completed as a failure
 * with a null result.
 */
using System.Xml.Xsl;
using Pro.Common.Logging;
using Pro.Common.FileSystem;
using ProPresenter.DO.Import.Requests;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Import.Handlers
{
    internal class Pro4DocumentHandler : IRequestHandler
    {
        /// <summary>
        /// One compiled transform is reused for every request this handler sees.
        /// </summary>
        private XslCompiledTransform _transform = new XslCompiledTransform();
        private const string Pro4ToPro5XSL = @"documents\migration\Pro4ToPro5.xsl";
        /// <summary>
        /// Set only after Load succeeds; CanHandle reads it to gate every request.
        /// </summary>
        private readonly bool _transformLoaded;

        public Pro4DocumentHandler()
        {
            try
            {
                _transform.Load(Pro4ToPro5XSL);
                _transformLoaded = true;
            }
            catch (Exception e)
            {
                // The error is logged and not rethrown, so construction still succeeds with the
                // handler disabled.
                Log.Error(e);
            }
        }

        public bool CanHandle(IImportRequest request)
        {
            return _transformLoaded && request is FileImportRequest req && req.Filename.IsPro4DocumentFile();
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
            // No Cast here; the explicit cast further down runs inside the try, so a non-file
            // request is completed as a failure.
            foreach (var request in requests)
            {
                //return if cancelled
                if (process.ImportCanceled) return;

                // Status is set before the try, so even a failing request is first reported as
                // Migrating.
                updateStatus(request, ImportStatus.Migrating);
                try
                {
                    var r = (FileImportRequest)request;
                    if (r.Filename.HasExtension(".pro4x"))
                    {
                        // .pro4x files take the same failure path as any other error.
                        throw new NotSupportedException();
                    }
                    else
                    {
                        var targetFile = ImportHelper.GetTempFile(".pro5");
                        _transform.Transform(r.FullName, targetFile);
                        // The request now names the .pro5 temp file and stays open.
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
