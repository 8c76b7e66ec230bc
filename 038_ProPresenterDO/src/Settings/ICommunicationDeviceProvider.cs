using System;
using System.Collections.Generic;
using ProPresenter.DO.Communication;

namespace ProPresenter.DO.Settings
{
	/// <summary>
	/// Exposes the communication devices list that can be updated.
	/// </summary>
	// ReSharper disable once InconsistentNaming
	public interface ICommunicationDeviceProvider
	{
		/// <summary>
		/// The current list of devices, if any.
		/// </summary>
		IEnumerable<IDevice> Devices { get; }

		/// <summary>
		/// Called when the devices list changes, passing the new list as the first parameter and the old as the second.
		/// </summary>
		event Action<IEnumerable<IDevice>, IEnumerable<IDevice>> DevicesChanged;
	}
}
