/*
 * Keeps the progress stream shared by the download operations; subclasses decode their own
 * callbacks and pass status, progress and completion to HandleDownloadProgress, which publishes
 * them and returns true once the download has ended.
 */
using System;
using System.Reactive.Subjects;
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.DO.Registration.Operations.Downloads;

public abstract class DownloadOperationBase : IDownloadRegistrationOperation
{
    /// <summary>
    /// Starts at 0, and as a BehaviorSubject it replays the latest value to each new subscriber.
    /// </summary>
    private readonly SubjectBase<double> _downloadProgressSubject = new BehaviorSubject<double>(0d);
    public IObservable<double> WhenDownloadProgressChanged => _downloadProgressSubject;

    public abstract RegistrationOperationHandleResponse HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender);

    public abstract Request Start();

    protected bool HandleDownloadProgress(Status status, double progress, bool isComplete)
    {
        // Completion is checked before status, so a finished message emits 1 and completes the
        // stream even when its status is not Ok.
        if (isComplete)
        {
            _downloadProgressSubject.OnNext(1d);
            _downloadProgressSubject.OnCompleted();
            return true;
        }

        if (status != Status.Ok)
        {
            _downloadProgressSubject.OnError(new RegistrationException(status));
            return true;
        }
            
        _downloadProgressSubject.OnNext(progress);
        return false;
    }
}
