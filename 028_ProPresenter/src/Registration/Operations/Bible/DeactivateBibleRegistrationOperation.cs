/*
 * Asks the registration service to deactivate one bible, identified by the id given at
 * construction.
 */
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

    public override Request Start()
    {
        return new Request
               {
                   DeactivateBible = new DeactivateBible
                                     {
                                         BibleId = _bibleId,
                                     },
               };
    }

    protected override RegistrationOperationHandleResponse InternalHandleResponse(
        Callback responseCallback,
        IRegistrationRequestSender requestSender)
    {
        // Like activation: the first flag is always false, and the second is true for any
        // OpportunisticRegistrationResult, which is not matched against _bibleId.
        return new RegistrationOperationHandleResponse(false,
            responseCallback.CallbackCase ==
            Callback.CallbackOneofCase.OpportunisticRegistrationResult);
    }
}
