/*
 * Base class for download operations. It turns the service's status, progress and completion
 * values into an observable progress stream. Subclasses build the request and map their own
 * callback type into HandleDownloadProgress.
 */
using System.Reactive.Subjects;
using Pro.Common.SourceGenerator.Attributes;
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration;
using ProPresenter.DO.Registration.Operations;
using RegistrationException = ProPresenter.DO.Registration.Operations.RegistrationException;

namespace ProPresenter.Registration.Operations.Downloads;

[Disposable(nameof(_downloadProgressSubject))]
public abstract partial class DownloadOperationBase : IDownloadRegistrationOperation
{
    public abstract RegistrationOperationHandleResponse HandleResponse(Callback responseCallback,
                                                                      IRegistrationRequestSender requestSender);

    public abstract Request Start();

    /// <summary>
    /// Backed by a BehaviorSubject seeded with 0.0, so a late subscriber first receives the latest
    /// progress value.
    /// </summary>
    public IObservable<double> WhenDownloadProgressChanged => _downloadProgressSubject;

    private readonly BehaviorSubject<double> _downloadProgressSubject = new(0.0);

    /// <summary>
    /// Returns true once the download has ended and false while it continues. For example,
    /// (Success, 0.4, false) emits 0.4 and returns false, and (Success, x, true) emits 1.0,
    /// completes and returns true. Any other status raises RegistrationException and returns true.
    /// Once the subject has ended, later OnNext calls reach no observers.
    /// </summary>
    protected bool HandleDownloadProgress(Status status, double progress, bool isComplete)
    {
        if (status != Status.Success)
        {
            _downloadProgressSubject.OnError(new RegistrationException(status));
            return true;
        }
        if (isComplete)
        {
            _downloadProgressSubject.OnNext(1.0);
            _downloadProgressSubject.OnCompleted();
            return true;
        }
        _downloadProgressSubject.OnNext(progress);
        return false;
    }
}
