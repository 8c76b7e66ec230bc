/*
 * Downloads a single bible through the registration core. Start sends DownloadBible with a file
 * name and bible id. Only BibleDownloadProgress callbacks for that same id update this operation's
 * progress stream.
 */
#nullable enable

using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;
using SubscriptionModelBibleDownloadProgress = Pro.SerializationInterop.RVProtoData.Registration.BibleDownloadProgress;

namespace ProPresenter.Registration.Operations.Downloads;

public class BibleDownloadOperation : DownloadOperationBase
{
    private readonly string _fileName;
    private readonly string _bibleId;

    public BibleDownloadOperation(string filename, string bibleId)
    {
        _fileName = filename;
        _bibleId = bibleId;
    }

    public override RegistrationOperationHandleResponse HandleResponse(
        Callback responseCallback,
        IRegistrationRequestSender requestSender
    )
    {
        // Application-download progress and all other callback kinds return Unhandled here.
        if (responseCallback.CallbackCase != Callback.CallbackOneofCase.BibleDownloadProgress)
        {
            return RegistrationOperationHandleResponse.Unhandled;
        }

        SubscriptionModelBibleDownloadProgress bibleDownloadProgress = responseCallback.BibleDownloadProgress;

        // Progress for a different bible id is returned Unhandled and leaves this operation's
        // stream untouched. This lets separate bible downloads each track only their own progress.
        if (bibleDownloadProgress.BibleId != _bibleId)
        {
            return RegistrationOperationHandleResponse.Unhandled;
        }

        // The status is checked before completion in the base class. A failed status therefore
        // ends the operation even if Complete is set.
        var isOperationComplete = HandleDownloadProgress(
            bibleDownloadProgress.Status,
            bibleDownloadProgress.Progress,
            bibleDownloadProgress.Complete
        );
        return new RegistrationOperationHandleResponse(true, isOperationComplete);
    }

    /// <summary>
    /// The request names the target file and the bible. Progress callbacks are matched only by
    /// bible id, not by file name.
    /// </summary>
    public override Request Start()
    {
        return new Request
        {
            DownloadBible = new DownloadBible
            {
                Filename = _fileName,
                BibleId = _bibleId
            }
        };
    }
}
