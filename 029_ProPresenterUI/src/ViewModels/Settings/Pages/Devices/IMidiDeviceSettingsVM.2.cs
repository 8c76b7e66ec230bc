/*
 * Declares a MIDI child settings page that tracks a target device within a device collection. It
 * has commands to set that device, remove an item and open help.
 */
using ProPresenter.DO.Communication;
using ProPresenter.Controller.Outputs.Communication;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Devices
{
    public interface IMidiDeviceSettingsVM : IChildPageSettingsVM
    {
        DeviceCollection Devices { get; }
        IDevice? TargetDevice { get; set; }

        IRelayCommand RemoveDeviceItemCommand { get; }
        IRelayCommand<IDevice> SetTargetDeviceCommand { get; }
        IRelayCommand HelpCommand { get; }
    }
}
