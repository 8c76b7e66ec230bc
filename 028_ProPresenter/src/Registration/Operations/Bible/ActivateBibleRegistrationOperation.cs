/*
 * Asks the registration service to activate one bible, identified by the id given at construction.
 */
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

    public override Request Start()
    {
        return new Request
               {
                   ActivateBible = new ActivateBible
                                   {
                                       BibleId = _bibleId,
                                   },
               };
    }

    protected override RegistrationOperationHandleResponse InternalHandleResponse(
        Callback responseCallback,
        IRegistrationRequestSender requestSender)
    {
        // The first flag is false for every callback. The second is true for any
        // OpportunisticRegistrationResult, with no check that the result belongs to _bibleId.
        return new RegistrationOperationHandleResponse(false,
            responseCallback.CallbackCase ==
            Callback.CallbackOneofCase.OpportunisticRegistrationResult);
    }
}
