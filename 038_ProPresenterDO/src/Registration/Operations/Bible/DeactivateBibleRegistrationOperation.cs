/*
 * Sends a deactivate-Bible request for the id given at construction and claims the callbacks that
 * answer it.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.DO.Registration.Operations.Bible;

public class DeactivateBibleRegistrationOperation : AwaitableRegistrationOperation
{
    private readonly string _bibleId;

    public DeactivateBibleRegistrationOperation(string bibleId)
    {
        _bibleId = bibleId;
    }
    
    public override Request Start() => 
        new()
        {
            DeactivateBible = new DeactivateBible() { BibleId = _bibleId }
        };
    
    protected override RegistrationOperationHandleResponse InternalHandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
    {
        // BibleDeactivated, InvalidBibleLicenseKey or VerificationComplete marks the message
        // handled; the callback's Bible id is not compared, so any reply of these kinds is
        // claimed.
        bool isFinal = responseCallback.CallbackCase is Callback.CallbackOneofCase.BibleDeactivated
                                                     or Callback.CallbackOneofCase.InvalidBibleLicenseKey
                                                     or Callback.CallbackOneofCase.VerificationComplete;
        
        // OperationCompleted stays false in every case; only MessageHandled varies.
        return new RegistrationOperationHandleResponse(OperationCompleted: false, MessageHandled: isFinal);
    }
}
