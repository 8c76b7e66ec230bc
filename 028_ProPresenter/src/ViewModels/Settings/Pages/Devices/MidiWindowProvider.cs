using System;
using System.Windows;
using System.Windows.Controls;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.Controller;
using ProPresenter.UI.Settings.PageTemplates.Devices;
using ProPresenter.UI.ViewModels.Settings.Pages.Devices;

namespace ProPresenter.ViewModels.Settings.Pages.Devices
{
    public class MidiWindowProvider : IMidiWindowProvider
    {
        private Lazy<MIDISettingsWindow> _midiSettingsWindow;

        public void ToggleWindowVisibility(IDevicesSettingsVM deviceSettingsVm)
        {
            // The window is built once per provider, on the first Value access; the view model
            // given on later calls is ignored and the first one stays its DataContext.
            _midiSettingsWindow ??= new Lazy<MIDISettingsWindow>(() =>
            {
                return new MIDISettingsWindow()
                {
                    DataContext = deviceSettingsVm
                };
            });
            
            // Each call flips the state: a hidden window is shown, a visible one is closed.
            if (!_midiSettingsWindow.Value.IsVisible)
            {
                _midiSettingsWindow.Value.Show();
            }
            else
            {
                _midiSettingsWindow.Value.Close();
            }
        }
    }
}
