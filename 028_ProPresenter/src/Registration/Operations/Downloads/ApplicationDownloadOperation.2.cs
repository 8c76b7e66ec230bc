/*
 * Downloads a new application version through the registration core. Start builds the
 * DownloadNewVersion request from a file name and URL. Later DownloadProgress callbacks feed the
 * base class's progress stream until it completes or fails.
 */
#nullable enable

using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.Registration.Operations.Downloads;

public class ApplicationDownloadOperation : DownloadOperationBase
{
    private readonly string _fileName;
    private readonly string _downloadUrl;

    public ApplicationDownloadOperation(string filename, string downloadUrl)
    {
        _fileName = filename;
        _downloadUrl = downloadUrl;
    }

    /// <summary>
    /// Every DownloadProgress callback is taken, with no check of file name or URL. Progress from
    /// another application download would therefore drive this operation too.
    /// </summary>
    public override RegistrationOperationHandleResponse HandleResponse(
        Callback responseCallback,
        IRegistrationRequestSender requestSender
    )
    {
        if (responseCallback.CallbackCase != Callback.CallbackOneofCase.DownloadProgress)
        {
            return RegistrationOperationHandleResponse.Unhandled;
        }

        var downloadProgress = responseCallback.DownloadProgress;
        // The base class pushes progress, completion or an error into the observable, and returns
        // whether the operation has ended.
        var isOperationComplete = HandleDownloadProgress(
            downloadProgress.Status,
            downloadProgress.Progress,
            downloadProgress.Complete
        );
        // True marks the callback as taken by this operation. The second value is true once the
        // download finished or failed.
        return new RegistrationOperationHandleResponse(true, isOperationComplete);
    }

    public override Request Start()
    {
        return new Request
        {
            DownloadNewVersion = new DownloadNewVersion
            {
                Filename = _fileName,
                Url = _downloadUrl
            }
        };
    }
}
