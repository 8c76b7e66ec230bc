/*
 * Settings page for communication devices and MIDI mappings that hands most work to the injected
 * communication output and communications service. Generated relay commands add, connect,
 * disconnect and remove devices, fill or assign MIDI note numbers, and open the MIDI window or a
 * help link. AddMIDIDevice creates the device, points the MIDI device page at it and then
 * navigates there through the command it is given. The PropertyLink attributes tie
 * LastNoteReceived to the output's last note and intensity, and GotFocus raises StackChanged with
 * the device collection's undo stack.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Components.Reversibility;
using Pro.Common.HTTP;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Localization.Services;
using Pro.UI.Themes;
using ProPresenter.Controller.Communication;
using ProPresenter.Controller.Outputs;
using ProPresenter.Controller.Outputs.Communication;
using ProPresenter.DO.Communication;
using ProPresenter.DO.Communication.Devices;
using ProPresenter.DO.Communication.MIDI;
using ProPresenter.DO.Settings.Communication;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.Navigation;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages.Devices;
using ProPresenter.UI.ViewModels.Settings.Search;
using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace ProPresenter.ViewModels.Settings.Pages
{
    [Disposable]
    public partial class DevicesSettingsVM : ObservableObject, IDevicesSettingsVM
    {
        /// <summary>
        /// Both links point at LastNoteReceived because its text depends on the note and the
        /// intensity together.
        /// </summary>
        [PropertyLink(nameof(ICommunicationOutput.LastMIDINote), nameof(LastNoteReceived))]
        [PropertyLink(nameof(ICommunicationOutput.LastMIDIIntensity), nameof(LastNoteReceived))]
        private readonly ICommunicationOutput _communicationOutput;
        private readonly ILocalization _localization;
        private readonly ICommunications _communications;
        private readonly IMidiWindowProvider _midiWindowProvider;
        private readonly IHyperlinkService _hyperlinkService;
        private readonly IWebSourceProvider _webSourceProvider;

        public Guid ID { get; }

        public IEnumerable<ISettingsSearchPageField> Fields { get; }

        public ISettingsSearchPageField PageField { get; }

        public IEnumerable<ISettingsSearchPage> SubPages { get; }

        public bool IsActive => true;

        public ISettingsItemVM Parent => null;

        public string Name { get; }

        [ObservableProperty]
        private int _autoFillStart;

        /// <summary>
        /// Each new AutoFillStart value is written straight to the communications service, in
        /// addition to being the start value the AutoFill command passes on.
        /// </summary>
        partial void OnAutoFillStartChanged(int value)
        {
            _communications.AutoFillStart = value;
        }

        public DeviceCollection Devices => _communicationOutput.Devices;

        public IMIDIActionMap MIDIMappings => _communicationOutput.MIDIMappings;

        public IEnumerable<MIDIAction> ClearMidiActions { get; }

        public IMidiDeviceSettingsVM MidiDeviceSettingsVM { get; }


        public string LastNoteReceived
        {
            get
            {
                // Returns an empty string until both values are set. Otherwise the localized label
                // is formatted with the note first and then the intensity, so note 60 with
                // intensity 100 is passed as 60, 100.
                if (_communicationOutput.LastMIDINote == null || _communicationOutput.LastMIDIIntensity == null)
                    return string.Empty;

                return _localization.Get("SETTINGS_DEVICE_MIDI_MAP_LAST_NOTE_label", _communicationOutput.LastMIDINote.Value, _communicationOutput.LastMIDIIntensity.Value);
            }
        }

        public Brush Background => SettingsListItemConstants.Blue;

        public ImageSource Icon => Icons.GetIcon(Icons.SettingsDevices);

        public bool IsNavigable => true;

        public bool CanExit => true;

        public event Action<UndoStack> StackChanged;

        [RelayCommand]
        private void OpenMIDISettings()
        {
            _midiWindowProvider.ToggleWindowVisibility(this);
        }

        [RelayCommand]
        private void AddMIDIDevice(IRelayCommand<ISettingsItemVM> navigate)
        {
            // The target device is set before navigating, so the MIDI device page is already bound
            // to the new device when it opens.
            MIDIDevice createdDevice = Devices.AddMIDIDevice(true);
            MidiDeviceSettingsVM.SetTargetDeviceCommand.Execute(createdDevice);
            navigate.Execute(MidiDeviceSettingsVM);
        }

        [RelayCommand(CanExecute = nameof(CanConnectDisconnectDevice))]
        private void ToggleDeviceConnection(IDevice d)
        {
            // The action depends on the device's current state, so the same command both connects
            // and disconnects.
            if (d.IsConnected)
                d.Disconnect();
            else
                d.Connect();
        }
        /// <summary>
        /// A null device disables the toggle command, so the handler can read IsConnected without
        /// its own null check.
        /// </summary>
        private bool CanConnectDisconnectDevice(IDevice d) => d != null;

        [RelayCommand]
        private void AutoFill()
        {
            _communicationOutput.MIDIMappings.AutoFill(AutoFillStart);
        }

        [RelayCommand]
        private void AutoFillBlocks()
        {
            _communicationOutput.MIDIMappings.AutoFillBlocks();
        }

        [RelayCommand]
        public void AssignNoteNumber(KeyValuePair<MIDIAction, int> noteNumber)
        {
            MIDIMappings.AssignNumberToMIDIAction(noteNumber.Key, noteNumber.Value);
        }

        [RelayCommand]
        public void Help()
        {
            _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.Ableton));
        }

        [RelayCommand]
        private void DeleteDevice(IDevice device)
        {
            Devices.RemoveDevice(device);
        }

        [RelayCommand]
        void GotFocus()
        {
            // Nothing is raised when there are no subscribers.
            StackChanged?.Invoke(_communicationOutput.Devices.UndoStack);
        }

        /// <summary>
        /// Left empty because CanExit is always true, so an exit is never refused.
        /// </summary>
        public void PromptUnableToExit()
        {
        }
    }
}
