/*
 * Shared base for operations that ask which software builds are available. A subclass builds the
 * request in Start, recognises its reply in TryGetResponseMessage and converts it in
 * ToAvailableSoftware, while HandleResponse turns a matching reply into the awaited result or a
 * RegistrationException.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration.Model;

namespace ProPresenter.DO.Registration.Operations.UpDowngrade;

public abstract class GetUpDowngradeOperationBase<T> : IAwaitableRegistrationOperation<AvailableSoftware> where T: class
{
    /// <summary>
    /// Channel names are sent as strings here, not as the UpdateChannel enum used by the
    /// registration requests.
    /// </summary>
    private const string PRODUCTION_CHANNEL = "production";
    private const string BETA_CHANNEL = "beta";

    private readonly TaskCompletionSource<AvailableSoftware> _completionSource = new();
    private readonly bool _isBeta;

    protected GetUpDowngradeOperationBase(bool isBeta)
    {
        _isBeta = isBeta;
    }

    public RegistrationOperationHandleResponse HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
    {
        // Replies the subclass does not recognise are returned unhandled, and the task stays
        // pending.
        if (TryGetResponseMessage(responseCallback, out Status responseResult, out T? response))
        {
            switch (responseResult)
            {
                case Status.Ok:
                {
                    _completionSource.SetResult(ToAvailableSoftware(response));
                    break;
                }
                default:
                {
                    // Awaiting the operation then throws this exception, which carries the non-Ok
                    // status.
                    _completionSource.SetException(new RegistrationException(responseResult));
                    break;
                }
            }
            
            return new RegistrationOperationHandleResponse(OperationCompleted: true, MessageHandled: true);
        }

        return RegistrationOperationHandleResponse.Unhandled;
    }

    public abstract Request Start();

    public TaskAwaiter<AvailableSoftware> GetAwaiter()
        => _completionSource.Task.GetAwaiter();

    protected abstract bool TryGetResponseMessage(Callback responseCallback, out Status responseResult, out T? response);
    
    protected abstract AvailableSoftware ToAvailableSoftware(T? response);

    /// <summary>
    /// Helper for subclasses' Start: asks for the beta or the production channel and requests
    /// release notes with the answer.
    /// </summary>
    protected GetAvailableVersion GetAvailableVersionMessage() =>
        new()
        {
            Channel = _isBeta ? BETA_CHANNEL : PRODUCTION_CHANNEL,
            IncludeNotes = true,
            Format = "",
        };
}
