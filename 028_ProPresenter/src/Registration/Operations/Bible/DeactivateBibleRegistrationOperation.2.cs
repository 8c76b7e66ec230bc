/*
 * Asks the registration core to deactivate one bible by its id. Like activation, the operation
 * waits for a data-store subscription update before it counts as finished.
 */
#nullable enable

using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.Registration.Operations.Bible;

public class DeactivateBibleRegistrationOperation : AwaitableRegistrationOperation
{
    private readonly string _bibleId;

    public DeactivateBibleRegistrationOperation(string bibleId)
    {
        _bibleId = bibleId;
    }

    /// <summary>
    /// Start only builds the request. Sending it is left to the caller.
    /// </summary>
    public override Request Start()
    {
        return new Request
        {
            DeactivateBible = new DeactivateBible
            {
                BibleId = _bibleId
            }
        };
    }

    protected override RegistrationOperationHandleResponse InternalHandleResponse(
        Callback responseCallback,
        IRegistrationRequestSender requestSender
    )
    {
        // Any DataStoreSubscriptionUpdated callback completes the operation, even one caused by
        // another bible or another request. Every other callback returns a response that is not
        // complete.
        return new RegistrationOperationHandleResponse(
            false,
            responseCallback.CallbackCase == Callback.CallbackOneofCase.DataStoreSubscriptionUpdated
        );
    }
}
