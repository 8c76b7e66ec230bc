/*
 * Requests the application upgrades for the production or beta channel and converts the reply into
 * AvailableSoftware relative to the running version. The base class drives completion. This class
 * only builds the GetUpgradesAvailable request, recognises the UpgradesAvailable callback and
 * supplies the conversion.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.SerializationInterop.RVProtoData.Registration;
using Version = System.Version;
using ProPresenter.DO.Registration.Model;
using ProPresenter.Registration.Model.Extensions;

namespace ProPresenter.Registration.Operations.UpDowngrade;

public class GetAppUpgradesOperation(bool isBeta, Version currentVersion)
    : GetUpDowngradeOperationBase<UpgradesAvailable>(isBeta)
{
    private readonly Version _currentVersion = currentVersion;

    public override Request Start() => new() { GetUpgradesAvailable = GetAvailableVersionMessage() };

    protected override AvailableSoftware ToAvailableSoftware(UpgradesAvailable response) =>
        response.ToAvailableSoftware(_currentVersion);

    protected override bool TryGetResponseMessage(Callback responseCallback, out Status responseResult,
        [NotNullWhen(true)] out UpgradesAvailable? response)
    {
        if (responseCallback.CallbackCase == Callback.CallbackOneofCase.UpgradesAvailable)
        {
            responseResult = responseCallback.UpgradesAvailable.Status;
            response = responseCallback.UpgradesAvailable;
            return true;
        }

        // When false is returned, the base class returns Unhandled without reading these values.
        responseResult = Status.Uninitialized;
        response = null;
        return false;
    }
}
