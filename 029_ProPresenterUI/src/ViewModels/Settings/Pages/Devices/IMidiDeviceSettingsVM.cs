using ProPresenter.Controller.Outputs.Communication;
using ProPresenter.DO.Communication;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Devices
{
    /// <summary>
    /// Interface for MIDI device settings view model that manages MIDI device configuration and note mappings.
    /// </summary>
    public interface IMidiDeviceSettingsVM: IChildPageSettingsVM
    {
        #region Properties
        /// <summary>
        /// Same DeviceCollection type as on the devices page. TargetDevice, set directly or through
        /// SetTargetDeviceCommand, selects which device item edits apply to.
        /// </summary>
        DeviceCollection Devices { get; }
        
        /// <summary>
        /// Gets or sets the current target device for device item editing
        /// </summary>
        IDevice TargetDevice { get; set; }

        #endregion
        #region Commands
        /// <summary>
        /// Command to remove the selected device item from the device
        /// </summary>
        IRelayCommand RemoveDeviceItemCommand { get; }

        /// <summary>
        /// Command to set the target device for device item editing
        /// </summary>
        IRelayCommand<IDevice> SetTargetDeviceCommand { get; }

        /// <summary>
        /// Command to open the help file for IP MIDI
        /// </summary>
        IRelayCommand HelpCommand { get; }
        #endregion
    }
}
