/*
 * Builds the registration snapshot used for reporting from the current registration state and
 * hardware info. The registration name prefers a subscription organization over a
 * code-registration user name, and any field that does not apply is filled with an empty string.
 */
using Pro.Reporting;
using ProPresenter.DO.Registration.State.ProPresenter;
using SubscribedState = ProPresenter.DO.Registration.State.Subscription.SubscribedState;
using IRegistrationStateProvider = ProPresenter.DO.Registration.State.IRegistrationStateProvider;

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
        // The device name comes from the ProPresenter state in every case, registered or not.
        IRegistrationState registrationState = _registrationStateProvider.Registration.ProPresenter;
        DO.Registration.State.HardwareInfo hardwareInfo = _registrationStateProvider.HardwareInformation;
        return new RegistrationInfo(
            deviceName: registrationState.DeviceName,
            activationKey: (registrationState as IRegisteredState)?.ActivationKey ?? String.Empty,
            hardwareFingerprint: hardwareInfo.HardwareFingerprint,
            hardwareIdentifier: hardwareInfo.HardwareIdentifier,
            registrationName: GetRegistrationName(_registrationStateProvider.Registration),
            registrationCode: GetRegistrationCode(registrationState));
    }

    private static string GetRegistrationName(DO.Registration.State.RegistrationState registrationState)
    {
        // A subscribed organization name wins even when a code registration also exists; with no
        // subscription, a CodeState user name is used; otherwise the result is empty.
        return registrationState.SubscriptionState switch
        {
            SubscribedState subscribedState => subscribedState.OrganizationName,
            _ => registrationState.ProPresenter switch
            {
                CodeState codeState => codeState.UserName,
                _ => String.Empty
            }
        };
    }

    private static string GetRegistrationCode(IRegistrationState proPresenter)
    {
        // Only code registrations have a registration key.
        return proPresenter switch
        {
            CodeState c => c.RegistrationKey,
            _ => String.Empty
        };
    }
}
