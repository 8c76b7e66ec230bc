/*
 * Base registration state, made of the device name, the latest available version and a
 * registration flag, and comparable for equality.
 */
using System;

namespace ProPresenter.DO.Registration.State.ProPresenter
{
	public interface IRegistrationState : IEquatable<IRegistrationState>
	{
		string DeviceName { get; }
		string LatestAvailableVersion { get; }
		bool IsRegistered { get; }
	}
}
