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
            // The window is built on the first Value access, and again after it was closed from
            // its title bar; until then the view model given on later calls is ignored.
            _midiSettingsWindow ??= new Lazy<MIDISettingsWindow>(() =>
            {
                var window = new MIDISettingsWindow()
                {
                    DataContext = deviceSettingsVm
                };
                window.Closed += (_, _) => _midiSettingsWindow = null;
                return window;
            });
            
            // Each call flips the state: a hidden window is shown, a visible one is hidden.
            if (!_midiSettingsWindow.Value.IsVisible)
            {
                _midiSettingsWindow.Value.Show();
            }
            else
            {
                _midiSettingsWindow.Value.Hide();
            }
        }
    }
}
