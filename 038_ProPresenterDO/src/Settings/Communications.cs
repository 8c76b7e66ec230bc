/*
 * Stores communication preferences in a preferences file through the StoreBase value store: an
 * auto-fill start value, a map from MIDI actions to note numbers, a device list and a list of
 * connected device IDs. One static instance is shared. The constructor registers how each stored
 * type is encoded. Devices go through the custom JSON encoder and decoder below, and these handle
 * only MIDI devices. Setting Devices raises DevicesChanged before the new list is stored.
 */
namespace ProPresenter.DO.Settings
{
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Linq;
  using Pro.Common.Collections;
  using Pro.Common.DataStore;
  using Pro.MIDI;
  using DO.Communication;
  using DO.Communication.MIDI;
  using DO.Communication.Devices;

  public class Communications : Pro.Common.DataStore.StoreBase, ICommunicationDeviceProvider
  {
    public static Communications Settings
    {
      get
      {
        return _settings;
      }
    }
    private const string SettingsFile = "CommunicationsPreferences.proPref";

    public int AutoFillStart
    {
      get
      {
        return GetValue("AutoFillStart", 0);
      }
      set
      {
        SetValue("AutoFillStart", value);
        this.OnPropertyChanged("AutoFillStart");
      }
    }
    public Dictionary<MIDIAction, int> MIDINoteMapping
    {
      get
      {
        return GetValue("MIDINoteMapping", new Dictionary<MIDIAction, int>());
      }
      set
      {
        SetValue("MIDINoteMapping", value);
        this.OnPropertyChanged("MIDINoteMapping");
      }
    }
    public List<IDevice> Devices
    {
      get
      {
        return GetValue("Devices", new List<IDevice>());
      }
      set
      {
        // Devices is read before SetValue so handlers get the old devices first and the new ones
        // second. Either argument is null when the matching list is null.
        this.DevicesChanged?.Invoke(this.Devices?.ToArray(), value?.ToArray());
        SetValue("Devices", value);
        this.OnPropertyChanged("Devices");
      }
    }
    public List<System.Guid> ConnectedDevices
    {
      get
      {
        return GetValue("ConnectedDevices", new List<Guid>());
      }
      set
      {
        SetValue("ConnectedDevices", value);
        this.OnPropertyChanged("ConnectedDevices");
      }
    }

    IEnumerable<IDevice> ICommunicationDeviceProvider.Devices => Devices;
    public event Action<IEnumerable<IDevice>, IEnumerable<IDevice>> DevicesChanged;

    /// <summary>
    /// The file name is joined to the shared preferences folder, so the store reads and writes that
    /// one file.
    /// </summary>
    private Communications() : base(System.IO.Path.Combine(ProPresenter.DO.CommonPaths.Preferences, SettingsFile), true, true)
    {
      this.RegisterEnumType<MIDIAction>();
      this.RegisterDictionaryType<MIDIAction, int, Dictionary<MIDIAction, int>>();
      // IDevice values are stored as the JSON strings built by OnEncodeDevice and read back by
      // OnDecodeDevice.
      this.RegisterCustomType<IDevice>(OnEncodeDevice, OnDecodeDevice);
      this.RegisterListType<IDevice, List<IDevice>>();
      this.RegisterListType<Guid, List<Guid>>((id, list) => list.Add(id));
    }

    /// <summary>
    /// Writes a MIDI device as one line of JSON with its type, id, label, reconnect flag and arrays
    /// of active input and output ports. OnDecodeDevice reads these same property names, so a
    /// rename must be made in both places.
    /// </summary>
    internal static string OnEncodeDevice(IDevice device)
    {
      switch (device.Type)
      {
        case DeviceType.MIDI:
          var midi = ((MIDIDevice)device);
          var jdata = new
          {
            type = midi.Type,
            id = midi.ID,
            label = midi.Label,
            reconnect = midi.Reconnect,
            activeInputs = new Newtonsoft.Json.Linq.JArray(midi.ActiveInputs.Select(OnEncodeMIDIDeviceInfo)),
            activeOutputs = new Newtonsoft.Json.Linq.JArray(midi.ActiveOutputs.Select(OnEncodeMIDIDeviceInfo)),
          };
          return Newtonsoft.Json.Linq.JObject.FromObject(jdata).ToString(Newtonsoft.Json.Formatting.None);
        default:
          throw new NotSupportedException();
      }
    }

    internal static IDevice OnDecodeDevice(string jsonData)
    {
      dynamic data = Newtonsoft.Json.Linq.JObject.Parse(jsonData);
      // The type field is read first to pick the decoder. Any type other than MIDI throws
      // NotSupportedException, as it does on encoding.
      switch (((Newtonsoft.Json.Linq.JToken)data.type).ToObject<DeviceType>())
      {
        case DeviceType.MIDI:
          var device = new MIDIDevice((Guid)data.id);
          device.Label = data.label;
          device.Reconnect = data.reconnect;

          var inputs = (Newtonsoft.Json.Linq.JArray)data.activeInputs;
          // Each decoded port is marked active by setting its entry to true. Array items that are
          // not JSON objects are skipped by OfType.
          inputs.OfType<Newtonsoft.Json.Linq.JObject>()
            .Select(OnDecodeMIDIDeviceInfo)
            .ForEach(di => device.ActiveInputs[di] = true);
          var outputs = (Newtonsoft.Json.Linq.JArray)data.activeOutputs;
          outputs.OfType<Newtonsoft.Json.Linq.JObject>()
            .Select(OnDecodeMIDIDeviceInfo)
            .ForEach(di => device.ActiveOutputs[di] = true);
          return device;
        default:
          throw new NotSupportedException();
      }
    }

    private static Newtonsoft.Json.Linq.JObject OnEncodeMIDIDeviceInfo(DeviceInfo info)
    {
      var data = new
      {
        name = info.Name,
        manufacturerID = info.ManufacturerID,
        productID = info.ProductID,
        driverVersion = info.DriverVersion,
      };
      return Newtonsoft.Json.Linq.JObject.FromObject(data);
    }

    private static DeviceInfo OnDecodeMIDIDeviceInfo(Newtonsoft.Json.Linq.JObject data)
    {
      dynamic ddata = data;
      // These casts check ranges. A manufacturerID of 70000 does not fit a ushort, so it throws an
      // OverflowException rather than wrapping.
      return new DeviceInfo((string)ddata.name, (ushort)ddata.manufacturerID, (ushort)ddata.productID, (uint)ddata.driverVersion);
    }

    /// <summary>
    /// Created once when the class is first used. The constructor is private, so other code reaches
    /// the store only through Settings.
    /// </summary>
    private static Communications _settings = new Communications();
  }
}
