/*
 * Presents the communications preferences: it exposes the device collection and MIDI action map
 * owned by a CommunicationOutput, and it offers commands that add, connect, disconnect, remove and
 * configure devices and fill in MIDI mappings. The auto-fill start number is read from the shared
 * communications settings at construction and written back on each change. The last received MIDI
 * note is shown through linked properties, re-raised whenever the output reports a change. A
 * single MIDI settings window is created on first use and then hidden and shown again rather than
 * closed.
 */
using Pro.Common.Components;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO.Communication;
using ProPresenter.UI.Preferences.Communications;
using ProPresenter.UI.ViewModels.Preferences;
using Pro.Localization;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Pro.UI.Components;
using ProPresenter.Controller.Outputs.Communication;
using ProPresenter.DO.Communication.MIDI;

namespace ProPresenter.ViewModels.Preferences {
	public class CommunicationsVM : LinkedNotifyPropertyChangedBase, ICommunicationsVM {
		private readonly CommunicationOutput _communicationOutput;
		private bool _deviceSettingsOpen;
		private IDevice _targetDevice;
		private int _autoFillStart;
		private readonly Lazy<MIDISettingsWindow> _midiSettingsWindow;


		public bool IsActive => true;
		public DeviceCollection Devices { get => _communicationOutput.Devices; }
		public IMIDIActionMap MIDIMappings { get => _communicationOutput.MIDIMappings; }
		/// <summary>
		/// Setting this to false clears TargetDevice, so a closed settings panel never keeps
		/// pointing at a device.
		/// </summary>
		public bool DeviceSettingsOpen { get => _deviceSettingsOpen; set => SetValue(ref _deviceSettingsOpen, value, (o, n) => { if (!n) { TargetDevice = null; } }); }
		public IDevice TargetDevice { get => _targetDevice; set => SetValue(ref _targetDevice, value); }
		public int AutoFillStart { get => _autoFillStart; set => SetValue(ref _autoFillStart, value, (o, n) => DO.Settings.Communications.Settings.AutoFillStart = n); }
		/// <summary>
		/// Empty until the output holds both a note and an intensity; both values are passed as
		/// format arguments to the localized label.
		/// </summary>
		public string LastNoteReceived => _communicationOutput.LastMIDINote.HasValue && _communicationOutput.LastMIDIIntensity.HasValue ? LocalizedStrings.Get("DEVICES_PREFERENCES_MIDI_MAP_LAST_NOTE_label", _communicationOutput.LastMIDINote.Value, _communicationOutput.LastMIDIIntensity.Value) : String.Empty;

		public ICommand OpenMIDISettingsCommand => new RelayCommand(OnOpenMIDISettingsCommand);
		/// <summary>
		/// TargetDevice is set before the panel opens, so the panel already has its device when it
		/// becomes visible; a null device disables the command.
		/// </summary>
		public ICommand<IDevice> DeviceSettingsOpenCommand => new RelayCommand<IDevice>(d => {
			TargetDevice = d;
			DeviceSettingsOpen = true;
		}, d => (d != null));
		/// <summary>
		/// Enabled only while the collection reports that another MIDI device can be added.
		/// </summary>
		public ICommand AddMIDIDeviceCommand => new RelayCommand(() => Devices.AddMIDIDevice(), () => (Devices.CanAddMIDIDevice));
		public ICommand<IDevice> ConnectDeviceCommand => new RelayCommand<IDevice>(d => d.Connect(), d => (d != null));
		public ICommand<IDevice> DisconnectDeviceCommand => new RelayCommand<IDevice>(d => d.Disconnect(), d => (d != null));
		public ICommand<IDevice> RemoveDeviceItemCommand => new RelayCommand<IDevice>(d => Devices.RemoveDevice(d), d => (d != null));
		/// <summary>
		/// Numbering of the auto-filled mappings begins at the current AutoFillStart value.
		/// </summary>
		public ICommand AutoFillCommand => new RelayCommand(() => _communicationOutput.MIDIMappings.AutoFill(AutoFillStart));
		public ICommand AutoFillBlocksCommand => new RelayCommand(() => _communicationOutput.MIDIMappings.AutoFillBlocks());
		public ICommand<KeyValuePair<MIDIAction, int>> AssignNoteNumberCommand => new RelayCommand<KeyValuePair<MIDIAction, int>>(m => MIDIMappings.AssignNumberToMIDIAction(m.Key, m.Value));


		public CommunicationsVM(CommunicationOutput communicationOutput) {
			_autoFillStart = DO.Settings.Communications.Settings.AutoFillStart;
			_communicationOutput = communicationOutput;
			// When the output raises PropertyChanged for LastMIDINote or LastMIDIIntensity,
			// RaiseLinkedValues raises LastNoteReceived on this view model.
			LinkProperties(new List<string>() { nameof(_communicationOutput.LastMIDINote), nameof(_communicationOutput.LastMIDIIntensity) }, nameof(LastNoteReceived));
			_communicationOutput.PropertyChanged += RaiseLinkedValues;

			_midiSettingsWindow = new Lazy<MIDISettingsWindow>(() => {
				var window = new MIDISettingsWindow { DataContext = this };
				// Cancelling the close and hiding keeps the one Lazy instance usable, since a WPF
				// window cannot be shown again once it has really closed.
				window.Closing += (s, e) => { e.Cancel = true; window.Hide(); };
				return window;
			});
		}

		/// <summary>
		/// Acts as a toggle; the Close call goes through the Closing handler above, so the window
		/// is only hidden.
		/// </summary>
		private void OnOpenMIDISettingsCommand() {
			if (_midiSettingsWindow.Value.IsVisible) {
				_midiSettingsWindow.Value.Close();
			} else {
				_midiSettingsWindow.Value.Show();
			}
		}
	}
}
