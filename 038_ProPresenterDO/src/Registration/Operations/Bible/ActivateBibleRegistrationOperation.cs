/*
 * Sends an activate-Bible request for the id given at construction and marks the replies that
 * answer it as handled.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.DO.Registration.Operations.Bible;

public class ActivateBibleRegistrationOperation : AwaitableRegistrationOperation
{
    private readonly string _bibleId;

    public ActivateBibleRegistrationOperation(string bibleId)
    {
        _bibleId = bibleId;
    }
    
    public override Request Start() => 
        new()
        {
            ActivateBible = new ActivateBible() { BibleId = _bibleId }
        };
    
    protected override RegistrationOperationHandleResponse InternalHandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
    {
        // BibleActivated, InvalidBibleLicenseKey and VerificationComplete count as the answer; any
        // other callback stays unhandled.
        bool handledResponse = responseCallback.CallbackCase is Callback.CallbackOneofCase.BibleActivated
            or Callback.CallbackOneofCase.InvalidBibleLicenseKey
            or Callback.CallbackOneofCase.VerificationComplete;
        
        // OperationCompleted is always false; this method only reports whether it consumed the
        // message.
        return new RegistrationOperationHandleResponse(OperationCompleted: false, MessageHandled: handledResponse);
    }
}
