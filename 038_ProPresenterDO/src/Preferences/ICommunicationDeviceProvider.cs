/*
 * Exposes a device sequence and an event that passes two device sequences on change.
 */
using System;
using System.Collections.Generic;
using ProPresenter.DO.Communication;

namespace ProPresenter.DO.Preferences;

public interface ICommunicationDeviceProvider
{
	IEnumerable<IDevice> Devices { get; }

	event Action<IEnumerable<IDevice>, IEnumerable<IDevice>> DevicesChanged;
}
