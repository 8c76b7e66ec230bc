using System;
using System.Collections.Generic;
using ProPresenter.Controller.Outputs.Communication;
using ProPresenter.DO.Communication;
using ProPresenter.DO.Communication.MIDI;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Components.Reversibility;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Devices
{
    /// <summary>
    /// Interface for Devices settings page view model that manages MIDI devices and triggers.
    /// </summary>
    public interface IDevicesSettingsVM : ISettingsItemVM
    {
        #region Properties

        /// <summary>
        /// Gets whether MIDI is currently active and can be used
        /// as opposed to being shutdown or deactivated
        /// </summary>
        bool IsActive { get; }

        /// <summary>
        /// Collection of MIDI devices
        /// </summary>
        DeviceCollection Devices { get; }
        
        /// <summary>
        /// Collection of MIDI actions
        /// </summary>
        IMIDIActionMap MIDIMappings { get; }
        
        /// <summary>
        /// Enumeration of MIDI actions available for clearing
        /// </summary>
        IEnumerable<MIDIAction> ClearMidiActions { get; }

        
        /// <summary>
        /// Gets the value of the next note to be auto-filled in the mappings
        /// </summary>
        int AutoFillStart { get; set; }

        /// <summary>
        /// Gets the most recent note/cc received that we're listening for specified by MIDINoteSource.
        /// That is, when we're listening for a MIDI system note, it will always record that note.
        /// </summary>
        string LastNoteReceived { get; }
        
        #endregion

        #region Commands

        /// <summary>
        /// Command to open the advanced MIDI settings locate
        /// </summary>
        IRelayCommand OpenMIDISettingsCommand { get; }

        /// <summary>
        /// Command to add midi IO devices
        /// </summary>
        IRelayCommand<IRelayCommand<ISettingsItemVM>> AddMIDIDeviceCommand { get; }
        
        /// <summary>
        /// Command to toggle device connection
        /// </summary>
        IRelayCommand<IDevice> ToggleDeviceConnectionCommand { get; }

        /// <summary>
        /// Command to automatically fill all blank mappings in the display
        /// </summary>
        IRelayCommand AutoFillCommand { get; }

        /// <summary>
        /// Command to automatically fill all selected blocks of note mappings in the display. Uses relative incrementing or not depening on option.
        /// </summary>
        IRelayCommand AutoFillBlocksCommand { get; }
        
        /// <summary>
        /// Command to assign a note number to a MIDI action
        /// </summary>
        IRelayCommand<KeyValuePair<MIDIAction, int>> AssignNoteNumberCommand { get; }

        /// <summary>
        /// Command to open the help file for IP MIDI
        /// </summary>
        IRelayCommand HelpCommand { get; }

        /// <summary>
        /// Takes the device to delete, like ToggleDeviceConnectionCommand.
        /// </summary>
        IRelayCommand<IDevice> DeleteDeviceCommand { get; }
        
        IRelayCommand GotFocusCommand { get; }

        #endregion
        #region Static Utils
        event Action<UndoStack> StackChanged;
        #endregion
    }
}
