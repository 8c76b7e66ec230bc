/*
 * Supplies the ProPresenter activation key from the current registration state, read afresh on
 * every access, or an empty string when that state is not a registered one.
 */
using Pro.Web.Services;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Registration.State.ProPresenter;

namespace ProPresenter.Registration.Services
{
	public class ActivationKeyProvider : IActivationKeyProvider
	{
		private readonly IRegistrationStateProvider _registrationStateProvider;

		public ActivationKeyProvider(IRegistrationStateProvider registrationStateProvider)
		{
			_registrationStateProvider = registrationStateProvider;
		}

		public string ActivationKey => (_registrationStateProvider.Registration.ProPresenter as IRegisteredState)?.ActivationKey ?? string.Empty;
	}
}
