/*
 * Answers the service's product-information callback by sending back a request that carries the
 * product name, the parts of the running app version and the build date from the version info
 * provider. Other callbacks are left unhandled.
 */
using Pro.Common.Utility;
using Pro.Common.Versioning;
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.Registration.CallbackHandlers;

public class GetProductInformationHandler : IRegistrationCallbackHandler
{
    private readonly IVersionInfoProvider _versionInfoProvider;

    public GetProductInformationHandler(IVersionInfoProvider versionInfoProvider)
    {
        _versionInfoProvider = versionInfoProvider;
    }

    public bool HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
    {
        if (responseCallback.CallbackCase == Callback.CallbackOneofCase.GetProductInformation)
        {
            Version version = _versionInfoProvider.AppVersion;
            var response = new Request
                           {
                               ProductInformation = new ProductInformation
                                                    {
                                                        ProductName = "ProPresenter",
                                                        MajorVersion = version.Major.ToString(),
                                                        MinorVersion = version.Minor.ToString(),
                                                        PatchVersion = version.Revision.ToString(),
                                                        BuildNumber = version.Build.ToString(),
                                                        BuildDate = _versionInfoProvider.BuildDate.ToUnixTimestamp(),
                                                    },
                           };
            requestSender.Send(response);
            return true;
        }
        return false;
    }
}
