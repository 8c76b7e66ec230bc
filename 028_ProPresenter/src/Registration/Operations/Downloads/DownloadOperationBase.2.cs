/*
 * Base for download operations. It turns core progress callbacks into an observable stream of
 * values between 0 and 1 that ends with completion or with a RegistrationException. Subclasses
 * filter callbacks and pass status, progress and completion to HandleDownloadProgress.
 */
#nullable enable

using System.Reactive.Subjects;
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration;
using ProPresenter.DO.Registration.Operations;

namespace ProPresenter.Registration.Operations.Downloads;

[Pro.Common.SourceGenerator.Attributes.Disposable(nameof(_downloadProgressSubject))]
public abstract partial class DownloadOperationBase : IDownloadRegistrationOperation
{
    /// <summary>
    /// A BehaviorSubject seeded with 0 gives each new subscriber the latest value at once. Before
    /// any progress arrives, that value is 0.
    /// </summary>
    private readonly SubjectBase<double> _downloadProgressSubject = new BehaviorSubject<double>(0D);

    public abstract RegistrationOperationHandleResponse HandleResponse(
        Callback responseCallback,
        IRegistrationRequestSender requestSender
    );

    public abstract Request Start();

    public IObservable<double> WhenDownloadProgressChanged => _downloadProgressSubject;

    /// <summary>
    /// A non-None status errors the stream and returns true. Complete emits 1 and then completes.
    /// Otherwise the raw progress is emitted, for example 0.42, and false is returned. After
    /// OnError or OnCompleted, Rx subjects ignore further notifications.
    /// </summary>
    protected bool HandleDownloadProgress(Status status, double progress, bool isComplete)
    {
        if (status != Status.None)
        {
            _downloadProgressSubject.OnError(new RegistrationException(status));
            return true;
        }

        if (isComplete)
        {
            _downloadProgressSubject.OnNext(1D);
            _downloadProgressSubject.OnCompleted();
            return true;
        }

        _downloadProgressSubject.OnNext(progress);
        return false;
    }
}
