/*
 * Downloads a new application version to a given file name from a given URL. Start builds the
 * download request, and HandleResponse forwards DownloadProgress callbacks to the base class,
 * which publishes progress, completion or failure on its observable.
 */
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
    /// Every DownloadProgress callback is accepted, with no check against _fileName or
    /// _downloadUrl. The second flag turns true after a failure status or a completion, and stays
    /// false while progress continues.
    /// </summary>
    public override RegistrationOperationHandleResponse HandleResponse(Callback responseCallback,
                                                                      IRegistrationRequestSender requestSender)
    {
        if (responseCallback.CallbackCase == Callback.CallbackOneofCase.DownloadProgress)
        {
            DownloadProgress downloadProgress = responseCallback.DownloadProgress;
            return new RegistrationOperationHandleResponse(true, HandleDownloadProgress(downloadProgress.Status,
                                                                                        downloadProgress.Progress,
                                                                                        downloadProgress.Complete));
        }
        return RegistrationOperationHandleResponse.Unhandled;
    }

    /// <summary>
    /// The request carries only the file name and URL given at construction.
    /// </summary>
    public override Request Start()
    {
        return new Request
               {
                   DownloadNewVersion = new DownloadNewVersion
                                        {
                                            Filename = _fileName,
                                            Url = _downloadUrl,
                                        },
               };
    }
}
