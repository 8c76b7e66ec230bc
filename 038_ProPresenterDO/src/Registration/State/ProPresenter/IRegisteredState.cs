/*
 * Adds the user name, activation key, license type and seat details to the base registration
 * state.
 */
using System;

namespace ProPresenter.DO.Registration.State.ProPresenter
{
	public interface IRegisteredState : IRegistrationState, IEquatable<IRegistrationState>
	{
		string UserName { get; }
		string ActivationKey { get; }
		LicenseType LicenseType { get; }
		SeatInformation SeatInfo { get; }
	}
}
