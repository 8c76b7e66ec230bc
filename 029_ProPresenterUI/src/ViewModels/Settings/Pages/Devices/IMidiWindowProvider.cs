namespace ProPresenter.UI.ViewModels.Settings.Pages.Devices
{
    /// <summary>
    /// Provides a way to call methods on the actual WPF window from the device ViewModel.
    /// Is normally raised by a menu item/button, so will also be on the ProPresenter.UI assembly
    /// </summary>
    public interface IMidiWindowProvider
    {
        /// <summary>
        /// Toggles the visibility of the midi window for the given device settings
        /// </summary>
        /// <param name="deviceSettingsVm">The device settings to use for the midi window</param>
        void ToggleWindowVisibility( IDevicesSettingsVM deviceSettingsVm );
    }
}
