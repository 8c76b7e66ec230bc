/*
 * Builds the registration snapshot that reporting asks for, reading the current registration state
 * and hardware info afresh on each Get call. Any field that does not apply to the current state is
 * reported as an empty string.
 */
using Pro.Reporting;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.DO.Registration.State.Subscription;

namespace ProPresenter.Registration;

public class ReportingRegistrationInfoProvider : IRegistrationInformationProvider
{
    private readonly IRegistrationStateProvider _registrationStateProvider;

    public ReportingRegistrationInfoProvider(IRegistrationStateProvider registrationStateProvider)
    {
        _registrationStateProvider = registrationStateProvider;
    }

    public RegistrationInfo Get()
    {
        var registrationState = _registrationStateProvider.Registration;
        var proPresenter = registrationState.ProPresenter;
        var hardwareInformation = _registrationStateProvider.HardwareInformation;
        
        return new RegistrationInfo(
            DeviceName: proPresenter.DeviceName,
            ActivationKey: (proPresenter as IRegisteredState)?.ActivationKey ?? string.Empty,
            HardwareFingerprint: hardwareInformation.HardwareFingerprint,
            HardwareIdentifier: hardwareInformation.HardwareIdentifier,
            RegistrationName: GetRegistrationName(registrationState),
            RegistrationCode: GetRegistrationCode(proPresenter));
    }

    /// <summary>
    /// An organization name from a subscription takes precedence; otherwise a code registration
    /// supplies its user name; otherwise the name is empty. The Subscription namespace is spelled
    /// out so this state is not confused with the ProPresenter SubscribedState.
    /// </summary>
    private static string GetRegistrationName(RegistrationState registrationState) => registrationState.SubscriptionState switch
    {
        global::ProPresenter.DO.Registration.State.Subscription.SubscribedState subscription => subscription.OrganizationName,
        _ => registrationState.ProPresenter switch
        {
            CodeState code => code.UserName,
            _ => string.Empty,
        },
    };

    /// <summary>
    /// Only a code registration has a registration key to report.
    /// </summary>
    private static string GetRegistrationCode(IRegistrationState proPresenter) => proPresenter switch
    {
        CodeState registered => registered.RegistrationKey,
        _ => string.Empty,
    };
}
