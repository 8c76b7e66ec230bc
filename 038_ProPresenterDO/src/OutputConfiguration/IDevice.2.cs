/*
 * Describes one output device through observable properties: identity strings, bounds, current
 * mode, capability flags, HDR choices, video delay and a validation error pair. Changes surface
 * both through PropertyChanged and the separate DataChanged event. Serialize produces an
 * OutputDisplay proto object, ChangeMode switches the display mode, and Bind links the device to
 * an IOutputDisplay entity through an ObjectBinder built with an entity factory.
 */
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ProPresenter.DO.OutputConfiguration;

public interface IDevice : INotifyPropertyChanged {

	DeviceType DeviceType { get; }

	string Name { get; }

	Rect<double> Bounds { get; }

	string Model { get; }

	string Serial { get; }

	string DeviceName { get; }

	string Vendor { get; }

	string DeviceID { get; }

	int ModeIndex { get; }

	DO.OutputConfiguration.IDeviceMode DeviceMode { get; }

	bool IsAttached { get; }

	bool CanChangeModes { get; }

	bool IsPrimaryMonitor { get; }

	bool SupportsAlphaBlending { get; }

	/// <summary>
	/// Controls HDR rendering settings.
	/// </summary>
	IReadOnlyList<HdrFormats> AvailableHdrFormats { get; }

	HdrFormats SelectedHdrFormat { get; set; }

	double HdrMaxNitsOffset { get; set; }

	bool SupportsHdrRendering { get; }

	/// <summary>
	/// Amount of video delay received from the system. Is measured in milliseconds.
	/// </summary>
	int VideoDelay { get; set; }

	/// <summary>
	/// Tracking error state.
	/// </summary>
	(string Title, string Message)? ValidationError { get; set; }

	event Action DataChanged;
		
	OutputDisplay Serialize();

	/// <summary>
	/// Takes a concrete DeviceMode, while the DeviceMode property is typed as the IDeviceMode
	/// interface.
	/// </summary>
	void ChangeMode(DO.OutputConfiguration.DeviceMode mode);
	ObjectBinder<IDevice, IOutputDisplay> Bind(IEntityFactory entityFactory, IOutputDisplay entity);
}
