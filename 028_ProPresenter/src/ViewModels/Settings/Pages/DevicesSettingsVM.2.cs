/*
 * Backs the devices settings page by exposing the communication output's device collection and
 * MIDI action map, and by turning UI commands into calls on them. The auto-fill start number is
 * kept in sync with the communications object. The last-received MIDI text is rebuilt from the
 * output's last note and intensity, which the PropertyLink attributes name as the sources of
 * LastNoteReceived. When the page gets focus, it publishes the device collection's undo stack
 * through StackChanged.
 */
using System;
using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Components.Reversibility;
using Pro.Common.HTTP;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Localization.Services;
using ProPresenter.Controller.Outputs;
using ProPresenter.Controller.Outputs.Communication;
using ProPresenter.DO.Communication;
using ProPresenter.DO.Communication.MIDI;
using ProPresenter.DO.Settings.Communication;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.Navigation;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages.Devices;
using ProPresenter.UI.ViewModels.Settings.Search;
using Pro.UI.Themes;

namespace ProPresenter.ViewModels.Settings.Pages;

[Disposable]
public partial class DevicesSettingsVM : ObservableObject, IDevicesSettingsVM
{
    [PropertyLink(nameof(ICommunicationOutput.LastMIDINote), nameof(LastNoteReceived))]
    [PropertyLink(nameof(ICommunicationOutput.LastMIDIIntensity), nameof(LastNoteReceived))]
    private readonly ICommunicationOutput _communicationOutput;
    private readonly ILocalization _localization;
    private readonly ICommunications _communications;
    private readonly IMidiWindowProvider _midiWindowProvider;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IWebSourceProvider _webSourceProvider;

    [ObservableProperty]
    private int _autoFillStart;

    partial void OnAutoFillStartChanged(int value)
    {
        // Every change to AutoFillStart, whether from the UI or from code, is written straight
        // through, so the communications object always holds the page's current value.
        _communications.AutoFillStart = value;
    }

    public Guid ID { get; }

    public IEnumerable<ISettingsSearchPageField> Fields { get; }

    public ISettingsSearchPageField PageField { get; }

    public IEnumerable<ISettingsSearchPage> SubPages { get; }
    public bool IsActive => true;
    public ISettingsItemVM? Parent => null;
    public string Name { get;
    }

    public DeviceCollection Devices => _communicationOutput.Devices;

    public IMIDIActionMap MIDIMappings => _communicationOutput.MIDIMappings;

    public IEnumerable<MIDIAction> ClearMidiActions { get; }

    public IMidiDeviceSettingsVM MidiDeviceSettingsVM { get; }

    public string LastNoteReceived
    {
        get
        {
            // The label needs both the note and the intensity, so if either is missing the text is
            // empty rather than showing half a reading.
            if (_communicationOutput.LastMIDINote == null || _communicationOutput.LastMIDIIntensity == null)
            {
                return string.Empty;
            }
            return _localization.Get("SETTINGS_DEVICE_MIDI_MAP_LAST_NOTE_label", _communicationOutput.LastMIDINote.Value, _communicationOutput.LastMIDIIntensity.Value);
        }
    }

    public System.Windows.Media.Brush Background => SettingsListItemConstants.Blue;

    public System.Windows.Media.ImageSource Icon => Icons.GetIcon(Icons.SettingsDevices);

    public bool IsNavigable => true;

    public bool CanExit => true;

    public event System.Action<UndoStack>? StackChanged;

    [RelayCommand]
    private void OpenMIDISettings()
    {
        _midiWindowProvider.ToggleWindowVisibility(this);
    }

    [RelayCommand]
    private void AddMIDIDevice(IRelayCommand<ISettingsItemVM> navigate)
    {
        // The device is created first so that the shared MIDI device settings view model can be
        // pointed at it before navigation, and the page then opens on the new device.
        var newDevice = Devices.AddMIDIDevice(true);
        MidiDeviceSettingsVM.SetTargetDeviceCommand.Execute(newDevice);
        navigate.Execute(MidiDeviceSettingsVM);
    }

    /// <summary>
    /// The CanExecute check rejects a null parameter, so the toggle body only runs with a device.
    /// </summary>
    [RelayCommand(CanExecute = nameof(CanConnectDisconnectDevice))]
    private void ToggleDeviceConnection(IDevice d)
    {
        // A connected device is disconnected, and any other device is connected.
        if (d.IsConnected)
        {
            d.Disconnect();
        }
        else
        {
            d.Connect();
        }
    }

    private bool CanConnectDisconnectDevice(IDevice d)
    {
        return d != null;
    }

    [RelayCommand]
    private void AutoFill()
    {
        // This passes the same start value that OnAutoFillStartChanged has already mirrored into
        // the communications object.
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
        // The key is the action and the value is the note number, so a pair of (action, 60)
        // assigns note 60 to that action.
        this.MIDIMappings.AssignNumberToMIDIAction(noteNumber.Key, noteNumber.Value);
    }

    [RelayCommand]
    public void Help()
    {
        _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.HelpMidi));
    }

    [RelayCommand]
    private void DeleteDevice(IDevice device)
    {
        this.Devices.RemoveDevice(device);
    }

    [RelayCommand]
    private void GotFocus()
    {
        // The stack comes from the same collection that Devices exposes, so listeners get the undo
        // history for device edits made on this page.
        StackChanged?.Invoke(_communicationOutput.Devices.UndoStack);
    }

    /// <summary>
    /// Left empty: this page can always be left.
    /// </summary>
    public void PromptUnableToExit()
    {
    }
}
