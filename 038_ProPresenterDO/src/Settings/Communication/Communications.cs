/*
 * Persists communication settings to a preferences file. These are the auto-fill start value, a
 * MIDI action to note mapping, the known devices and the IDs of connected devices. The constructor
 * registers how each non-primitive type is encoded before any value is read, and every setter
 * stores the value and then raises a change notification.
 */
using System.Collections.Generic;
using System.IO;
using Pro.Common.DataStore;
using ProPresenter.DO.Communication;
using ProPresenter.DO.Communication.MIDI;

namespace ProPresenter.DO.Settings.Communication;

public class Communications : StoreBase, ICommunications
{
    private const string SettingsFile = "CommunicationsPreferences.proPref";

    /// <summary>
    /// Reads as 0 when nothing has been stored.
    /// </summary>
    public int AutoFillStart
    {
        get => GetValue(nameof(AutoFillStart), 0);
        set { SetValue(nameof(AutoFillStart), value); OnPropertyChanged(); }
    }

    public Dictionary<MIDIAction, int> MIDINoteMapping
    {
        // Changes are recorded and announced only when a dictionary is assigned through the
        // setter.
        get => GetValue(nameof(MIDINoteMapping), new Dictionary<MIDIAction, int>());
        set { SetValue(nameof(MIDINoteMapping), value); OnPropertyChanged(); }
    }

    public List<IDevice> Devices
    {
        get => GetValue(nameof(Devices), new List<IDevice>());
        set { SetValue(nameof(Devices), value); OnPropertyChanged(); }
    }

    public List<System.Guid> ConnectedDevices
    {
        get => GetValue(nameof(ConnectedDevices), new List<System.Guid>());
        set { SetValue(nameof(ConnectedDevices), value); OnPropertyChanged(); }
    }

    /// <summary>
    /// Stored under the common Preferences folder; the element types are registered before the
    /// dictionary and list types built from them.
    /// </summary>
    public Communications()
        : base(Path.Combine(CommonPaths.Preferences, SettingsFile), true, true)
    {
        RegisterEnumType<MIDIAction>();
        RegisterDictionaryType<MIDIAction, int, Dictionary<MIDIAction, int>>();
        // Devices are stored as JSON text with the same encoding as the older settings store.
        RegisterCustomType<IDevice>(ProPresenter.DO.Settings.Communications.OnEncodeDevice, ProPresenter.DO.Settings.Communications.OnDecodeDevice);
        RegisterListType<IDevice, List<IDevice>>();
        // Guid lists are rebuilt by adding each decoded ID to the list in turn.
        RegisterListType<System.Guid, List<System.Guid>>((id, list) => list.Add(id));
    }

    /// <summary>
    /// Exposes the base store's file update through the interface without making it public on the
    /// class.
    /// </summary>
    void ICommunications.UpdateSettingsFile() => UpdateSettingsFile();
}
