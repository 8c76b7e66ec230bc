/*
 * Declares the devices settings page: the device collection, MIDI action mappings and the actions
 * to clear, auto-fill starting at AutoFillStart, and the last note received. Its commands open
 * MIDI settings, add, connect or delete devices, auto-fill notes or blocks and assign note
 * numbers. StackChanged hands out an undo stack.
 */
using System.Collections.Generic;
using ProPresenter.DO.Communication;
using ProPresenter.DO.Communication.MIDI;
using ProPresenter.Controller.Outputs.Communication;
using Pro.Common.Components.Reversibility;
using CommunityToolkit.Mvvm.Input;
using System;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Devices
{
    public interface IDevicesSettingsVM : ISettingsItemVM
    {
        bool IsActive { get; }
        DeviceCollection Devices { get; }
        IMIDIActionMap MIDIMappings { get; }
        IEnumerable<MIDIAction> ClearMidiActions { get; }
        int AutoFillStart { get; set; }
        string LastNoteReceived { get; }

        IRelayCommand OpenMIDISettingsCommand { get; }
        /// <summary>
        /// Takes the page-selection command itself as its parameter.
        /// </summary>
        IRelayCommand<IRelayCommand<ISettingsItemVM>> AddMIDIDeviceCommand { get; }
        IRelayCommand<IDevice> ToggleDeviceConnectionCommand { get; }
        IRelayCommand AutoFillCommand { get; }
        IRelayCommand AutoFillBlocksCommand { get; }
        IRelayCommand<KeyValuePair<MIDIAction, int>> AssignNoteNumberCommand { get; }
        IRelayCommand HelpCommand { get; }
        IRelayCommand<IDevice> DeleteDeviceCommand { get; }
        IRelayCommand GotFocusCommand { get; }

        event Action<UndoStack> StackChanged;
    }
}
