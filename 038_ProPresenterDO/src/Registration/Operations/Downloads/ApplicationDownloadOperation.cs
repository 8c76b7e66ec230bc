/*
 * Starts an application download from a URL into a named file and feeds its progress callbacks
 * into the progress stream kept by DownloadOperationBase.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.DO.Registration.Operations.Downloads;

public class ApplicationDownloadOperation : DownloadOperationBase
{
    private readonly string _fileName;
    private readonly string _downloadUrl;
    public ApplicationDownloadOperation(string filename, string downloadUrl)
    {
        _fileName = filename;
        _downloadUrl = downloadUrl;
    }

    public override RegistrationOperationHandleResponse HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
    {
        // Only DownloadProgress callbacks belong to this operation; anything else is returned as
        // unhandled.
        if (responseCallback.CallbackCase != Callback.CallbackOneofCase.DownloadProgress)
        {
            return RegistrationOperationHandleResponse.Unhandled;
        }
        
        DownloadProgress response = responseCallback.DownloadProgress;
        // OperationCompleted is true for every progress message, while MessageHandled is true only
        // once the download finishes or reports a non-Ok status, and false for an intermediate
        // update such as 0.4.
        return new RegistrationOperationHandleResponse(
            OperationCompleted: true,
            MessageHandled: HandleDownloadProgress(response.Status, response.Progress, response.Complete));
    }

    public override Request Start()
        => new()
        {
            DownloadNewVersion = new DownloadNewVersion()
            {
                Filename = _fileName,
                Url = _downloadUrl,
            }
        };
}
