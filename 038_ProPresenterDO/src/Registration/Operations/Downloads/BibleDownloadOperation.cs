/*
 * Starts downloading one Bible into a named file and forwards its progress callbacks to the
 * progress stream kept by DownloadOperationBase.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.DO.Registration.Operations.Downloads;

public class BibleDownloadOperation : DownloadOperationBase
{
    private readonly string _fileName;
    private readonly string _bibleId;
    
    public BibleDownloadOperation(string filename, string bibleId)
    {
        _fileName = filename;
        _bibleId = bibleId;
    }
    
    public override RegistrationOperationHandleResponse HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
    {
        // Bible progress arrives as BibleDownloadProgress, a different callback kind from the
        // application's DownloadProgress.
        if (responseCallback.CallbackCase != Callback.CallbackOneofCase.BibleDownloadProgress)
        {
            return RegistrationOperationHandleResponse.Unhandled;
        }
        
        BibleDownloadProgress response = responseCallback.BibleDownloadProgress;
        
        // Progress for another Bible id is returned unhandled, so an operation for Bible A never
        // reads or reports updates meant for Bible B.
        if (response.BibleId != _bibleId)
        {
            return RegistrationOperationHandleResponse.Unhandled;
        }
        
        // As with the application download, OperationCompleted is always true here and
        // MessageHandled is true only on completion or a non-Ok status.
        return new RegistrationOperationHandleResponse(
            OperationCompleted: true,
            MessageHandled: HandleDownloadProgress(response.Status, response.Progress, response.Complete));
    }
    
    public override Request Start() => 
        new()
        {
            DownloadBible = new DownloadBible()
            {
                Filename = _fileName,
                BibleId = _bibleId
            }
        };
}
