/*
 * Answers the registration core's product-information query. It builds a ProductInformation
 * message from the version provider and sends it straight back through the same request sender. It
 * returns false for any other kind of callback.
 */
#nullable enable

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
        if (responseCallback.CallbackCase != Callback.CallbackOneofCase.GetProductInformation)
        {
            return false;
        }

        // AppVersion is read once, so all four version fields come from the same value.
        var appVersion = _versionInfoProvider.AppVersion;

        var productInformation = new ProductInformation
        {
            // Set the product string to whatever your product name is.
            ProductName = "ProPresenter",

            // Fill in the version.
            MajorVersion = appVersion.Major.ToString(),
            MinorVersion = appVersion.Minor.ToString(),
            PatchVersion = appVersion.Revision.ToString(),
            BuildNumber = appVersion.Build.ToString(),
            BuildDate = _versionInfoProvider.BuildDate.ToUnixTimestamp()
        };

        // The reply is sent synchronously, before the method returns true.
        requestSender.Send(new Request { ProductInformation = productInformation });

        return true;
    }
}
