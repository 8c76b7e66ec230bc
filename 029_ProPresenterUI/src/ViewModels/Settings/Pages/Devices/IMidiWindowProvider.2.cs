/*
 * Declares one operation: showing or hiding the MIDI window for a given devices settings page.
 */
using ProPresenter.DO.Communication;
using ProPresenter.DO.Communication.MIDI;
using ProPresenter.Controller.Outputs.Communication;
using Pro.Common.Components.Reversibility;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Devices
{
    public interface IMidiWindowProvider
    {
        void ToggleWindowVisibility(IDevicesSettingsVM deviceSettingsVm);
    }
}
