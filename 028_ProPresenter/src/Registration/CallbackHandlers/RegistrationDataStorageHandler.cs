/*
 * Answers a ReadRegistrationData registration callback by sending a RegistrationData reply through
 * the request sender. The reply carries only the app's update channel, translated into the
 * protocol's channel enum by the private mapper.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Settings;

namespace ProPresenter.Registration.CallbackHandlers;

public class RegistrationDataStorageHandler : IRegistrationCallbackHandler
{
    private readonly IApp _app;

    public RegistrationDataStorageHandler(IApp app)
    {
        _app = app;
    }
    
    public bool HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
    {
        // Any other callback case is declined with false and nothing is sent.
        if (responseCallback.CallbackCase != Callback.CallbackOneofCase.ReadRegistrationData)
            return false;
        
        // Only Channel is set on the reply; true is returned after the send is made.
        requestSender.Send(new Request
        {
            RegistrationData = new RegistrationData
            {
                Channel = ToProtoUpdateChannel(_app.UpdateChannel)
            }
        });
        
        return true;
    }

    /// <summary>
    /// Only Production maps to Public. Every other app channel, including any added later, is reported
    /// as Beta.
    /// </summary>
    private static UpdateChannel ToProtoUpdateChannel(ProPresenter.DO.Registration.Model.UpdateChannel updateChannel) =>
        updateChannel switch
        {
            ProPresenter.DO.Registration.Model.UpdateChannel.Production => UpdateChannel.Public,
            _ => UpdateChannel.Beta
        };
}
