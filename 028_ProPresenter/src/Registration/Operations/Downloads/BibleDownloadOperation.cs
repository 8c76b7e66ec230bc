/*
 * Downloads one bible to a file name, and can hold an alert-ownership handle for the length of the
 * operation. Progress callbacks for other bible ids are left unhandled, so only this bible's
 * progress reaches the base class observable.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.Registration.Operations.Downloads;

public class BibleDownloadOperation : DownloadOperationBase
{
    private readonly string _fileName;
    private readonly string _bibleId;
    /// <summary>
    /// Optional handle that is released when this operation is disposed.
    /// </summary>
    private readonly IDisposable? _alertOwnership;

    public BibleDownloadOperation(string filename, string bibleId, IDisposable? alertOwnership = null)
    {
        _fileName = filename;
        _bibleId = bibleId;
        _alertOwnership = alertOwnership;
    }

    /// <summary>
    /// The handle is released only on an explicit Dispose, not on the finalizer path. The base
    /// Dispose still runs in both cases.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            _alertOwnership?.Dispose();
        }

        base.Dispose(disposing);
    }

    public override RegistrationOperationHandleResponse HandleResponse(Callback responseCallback,
                                                                      IRegistrationRequestSender requestSender)
    {
        if (responseCallback.CallbackCase == Callback.CallbackOneofCase.BibleDownloadProgress)
        {
            BibleDownloadProgress bibleDownloadProgress = responseCallback.BibleDownloadProgress;
            // Progress for any other bible returns Unhandled, so the operation neither reports nor
            // completes on another download's events.
            if (bibleDownloadProgress.BibleId != _bibleId)
            {
                return RegistrationOperationHandleResponse.Unhandled;
            }
            return new RegistrationOperationHandleResponse(true, HandleDownloadProgress(bibleDownloadProgress.Status,
                                                                                        bibleDownloadProgress.Progress,
                                                                                        bibleDownloadProgress.Complete));
        }
        return RegistrationOperationHandleResponse.Unhandled;
    }

    public override Request Start()
    {
        return new Request
               {
                   DownloadBible = new DownloadBible
                                   {
                                       Filename = _fileName,
                                       BibleId = _bibleId,
                                   },
               };
    }
}
