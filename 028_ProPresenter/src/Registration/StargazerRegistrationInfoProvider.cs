/*
 * Builds a RegistrationInfo snapshot from the registration state and hardware information held by
 * the injected state provider. Get reads both afresh on every call, so each snapshot reflects the
 * state at that moment. The two private helpers pick the registration name and code by testing the
 * concrete state types, and return empty strings when no matching state applies.
 */
using ProPresenter.DO.Registration.State;
using Pro.Reporting;
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.DO.Registration.State.Subscription;
using SubscribedState = ProPresenter.DO.Registration.State.Subscription.SubscribedState;

namespace ProPresenter.Registration
{
    public class StargazerRegistrationInfoProvider : IRegistrationInformationProvider
    {
        private readonly IRegistrationStateProvider _registrationStateProvider;

        public StargazerRegistrationInfoProvider(IRegistrationStateProvider registrationStateProvider)
        {
            _registrationStateProvider = registrationStateProvider;
        }

        public RegistrationInfo Get()
        {
            var proPresenterState = _registrationStateProvider.Registration.ProPresenter;
            var hardwareInformation = _registrationStateProvider.HardwareInformation;

            // ActivationKey is only read when the ProPresenter state implements IRegisteredState;
            // otherwise an empty string is passed rather than null.
            return new RegistrationInfo(proPresenterState.DeviceName,
                                        (proPresenterState as IRegisteredState)?.ActivationKey ?? string.Empty,
                                        hardwareInformation.HardwareFingerprint,
                                        hardwareInformation.HardwareIdentifier,
                                        GetRegistrationName(_registrationStateProvider.Registration),
                                        GetRegistrationCode(proPresenterState));
        }

        /// <summary>
        /// A subscribed organization name takes precedence over a code state's user name when both
        /// states are present.
        /// </summary>
        private static string GetRegistrationName(RegistrationState registrationState)
        {
            if (registrationState.SubscriptionState is SubscribedState ss)
            {
                return ss.OrganizationName;
            }
            if (registrationState.ProPresenter is CodeState cs)
            {
                return cs.UserName;
            }

            return string.Empty;
        }

        private static string GetRegistrationCode(IRegistrationState proPresenter)
        {
            return proPresenter is CodeState cs
                ? cs.RegistrationKey
                : string.Empty;
        }
    }
}
