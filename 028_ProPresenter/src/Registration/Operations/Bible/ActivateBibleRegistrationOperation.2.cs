/*
 * Asks the registration core to activate one bible by its id. The operation is awaited until a
 * data-store subscription update arrives.
 */
#nullable enable

using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.Registration.Operations.Bible;

public class ActivateBibleRegistrationOperation : AwaitableRegistrationOperation
{
    private readonly string _bibleId;

    public ActivateBibleRegistrationOperation(string bibleId)
    {
        _bibleId = bibleId;
    }

    /// <summary>
    /// The request carries only the bible id given to the constructor.
    /// </summary>
    public override Request Start()
    {
        return new Request
        {
            ActivateBible = new ActivateBible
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
        // False goes in the first slot, where the download operations pass true. Completion is
        // reported on any DataStoreSubscriptionUpdated callback, without checking which bible it
        // concerns.
        return new RegistrationOperationHandleResponse(
            false,
            responseCallback.CallbackCase == Callback.CallbackOneofCase.DataStoreSubscriptionUpdated
        );
    }
}
