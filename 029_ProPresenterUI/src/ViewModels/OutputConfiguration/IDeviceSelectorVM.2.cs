/*
 * Device selector view model for output configuration. It exposes the configuration and the
 * attached physical devices, plus commands to add combined or edge blend screens, assign a device,
 * identify a screen, and clear identification.
 */
namespace ProPresenter.UI.ViewModels.OutputConfiguration;

using System.ComponentModel;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.UI.Components;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.UI.OutputConfiguration;

public interface IDeviceSelectorVM : INotifyPropertyChanged
{
    IOutputConfiguration OutputConfiguration { get; }

    INotifyEnumerableChanged<PhysicalDevice> AttachedPhysicalDevices { get; }

    ICommand AddCombinedScreenCommand { get; }

    ICommand AddEdgeBlendScreenCommand { get; }

    ICommand<DeviceCommandParameter?> AssignDeviceCommand { get; }

    ICommand ClearScreenIdentifyCommand { get; }

    ICommand<PhysicalDevice> IdentifyScreenCommand { get; }
}
