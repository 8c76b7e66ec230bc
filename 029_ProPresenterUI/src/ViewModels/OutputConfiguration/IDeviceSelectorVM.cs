/*
 * Device selector contract. It exposes the output configuration and a change-notifying list of
 * attached physical devices. Its commands add combined or edge-blend screens, assign devices
 * through a DeviceCommandParameter, and identify a physical device's screen or clear that
 * identification.
 */
#nullable enable
using System.ComponentModel;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.UI.Components;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.UI.OutputConfiguration;

namespace ProPresenter.UI.ViewModels.OutputConfiguration;

public interface IDeviceSelectorVM : INotifyPropertyChanged
{
	IOutputConfiguration OutputConfiguration { get; }

	INotifyEnumerableChanged<PhysicalDevice> AttachedPhysicalDevices { get; }

	ICommand AddCombinedScreenCommand { get; }

	ICommand AddEdgeBlendScreenCommand { get; }

	ICommand<DeviceCommandParameter> AssignDeviceCommand { get; }

	ICommand ClearScreenIdentifyCommand { get; }

	ICommand<PhysicalDevice> IdentifyScreenCommand { get; }
}
