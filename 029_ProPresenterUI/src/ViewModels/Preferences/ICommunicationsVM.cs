/*
 * Exposes communication device settings: a device collection, MIDI action mappings, the device
 * whose settings panel is open, and per-device connect, disconnect and remove commands.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;

using Pro.Common.Collections;
using Pro.UI.Components;

using ProPresenter.Controller.Outputs.Communication;
using ProPresenter.DO.Communication;
using ProPresenter.DO.Communication.MIDI;

namespace ProPresenter.UI.ViewModels.Preferences
{
	public interface ICommunicationsVM : INotifyPropertyChanged
	{
		bool IsActive { get; }

		DeviceCollection Devices { get; }
		IMIDIActionMap MIDIMappings { get; }

		bool DeviceSettingsOpen { get; set; }

		IDevice TargetDevice { get; set; }
		/// <summary>
		/// Settable starting value read alongside the auto-fill commands.
		/// </summary>
		int AutoFillStart { get; set; }

		string LastNoteReceived { get; }

		ICommand OpenMIDISettingsCommand { get; }
		ICommand<IDevice> DeviceSettingsOpenCommand { get; }
		ICommand AddMIDIDeviceCommand { get; }
		ICommand<IDevice> ConnectDeviceCommand { get; }
		ICommand<IDevice> DisconnectDeviceCommand { get; }
		ICommand<IDevice> RemoveDeviceItemCommand { get; }
		ICommand AutoFillCommand { get; }
		ICommand AutoFillBlocksCommand { get; }
		/// <summary>
		/// The parameter pairs a MIDI action with a note number, so one call carries both the
		/// action and the number to assign.
		/// </summary>
		ICommand<KeyValuePair<MIDIAction, int>> AssignNoteNumberCommand { get; }
	}
}
