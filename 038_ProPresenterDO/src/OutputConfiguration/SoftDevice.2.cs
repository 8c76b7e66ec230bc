/*
 * Models a software-created (NDI) output display. Bind keeps its name, type, model, serial,
 * vendor, render ID and mode in step with an IOutputDisplay entity, and Serialize and
 * OnDeserialize convert it to and from OutputDisplay. A static name registry shared by all
 * instances keeps names unique: CreateNDIDevice, the name setter, OnDeserialize and the entity
 * name binding all check it, and switch to GetNextNDIName when a name is taken. A mode comes
 * either from the static list filled by SetAvailableNDIModes, looked up by index, or from a mode
 * held by the instance. ClearCacheDevice resets the registry and the name counter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Security.Cryptography;
using Pro.Common.Collections;
using Pro.Common.Mathematics;
using Pro.Common.Observables.ObservableList;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using Pro.ssAPI.Devices;

namespace ProPresenter.DO.OutputConfiguration;

using DisplayMode = Pro.SerializationInterop.RVProtoData.DisplayMode;

/// <summary>
/// Represents a configuration of an output display created by software (NDI)
/// </summary>
public class SoftDevice : DeviceBase, IAlphaSettings
{
    private string _softDeviceName = string.Empty;
    private string _model = string.Empty;
    private string _serial = string.Empty;
    private string _vendor = string.Empty;
    private string _deviceID = string.Empty;

    /// <summary>
    /// Counter for generated names. It only grows until ClearCacheDevice resets it, so numbers
    /// skipped because their names were taken are not reused.
    /// </summary>
    private static int _nextNDIIndex = 1;

    /// <summary>
    /// Shared mode list filled by SetAvailableNDIModes. DeviceMode indexes into it with _modeIndex
    /// when the instance holds no mode of its own.
    /// </summary>
    private static readonly ConcurrentObservableCollection<DeviceMode> _availableNDIModes = new();

    /// <summary>
    /// Maps a name to the device that owns it, shared across all instances. A device is entered
    /// only under a name that passed the duplicate check.
    /// </summary>
    private static readonly Dictionary<string, SoftDevice> _softDevicesByName = new();
    private DeviceType _deviceType;
    private int _modeIndex;
    /// <summary>
    /// Mode taken from deserialization, the entity, ChangeMode or a custom mode. When set, it
    /// overrides both _modeIndex and the lookup into the shared list.
    /// </summary>
    private DeviceMode? _deserializedMode;

    public override ObjectBinder<IDevice, IOutputDisplay> Bind(IEntityFactory entityFactory, IOutputDisplay entity)
    {
        var binder = base.Bind(entityFactory, entity);
        binder
            .Bind(l => l.WhenPropertyChanges(nameof(l.DeviceType)), r => r.Type.WhenValueChanges,
                (l, r) => r.Type.Set(l.DeviceType.ToEntityDisplayType()), (r, l) =>
                {
                    var sd = (SoftDevice)l;
                    sd._deviceType = r.Type.Value.ToDeviceType();
                })
            .Bind(l => l.WhenPropertyChanges(nameof(l.Name)), r => r.Name.WhenValueChanges,
                (l, r) => r.Name.Set(l.Name), (r, l) =>
                {
                    var sd = (SoftDevice)l;
                    // An incoming entity name held by another device is replaced with a generated
                    // one instead of raising an error. The setter then registers whichever name
                    // results.
                    sd.SoftDeviceName = _softDevicesByName.TryGetValue(r.Name.Value, out var existing) && existing != sd ? GetNextNDIName() : r.Name.Value;
                })
            .Bind(l => l.WhenPropertyChanges(nameof(l.Model)), r => r.Model.WhenValueChanges, (l, r) => r.Model.Set(l.Model),
                (r, l) => ((SoftDevice)l)._model = r.Model.Value)
            .Bind(l => l.WhenPropertyChanges(nameof(l.Serial)), r => r.Serial.WhenValueChanges,
                (l, r) => r.Serial.Set(l.Serial), (r, l) => ((SoftDevice)l)._serial = r.Serial.Value)
            .Bind(l => l.WhenPropertyChanges(nameof(l.Vendor)), r => r.Vendor.WhenValueChanges,
                (l, r) => r.Vendor.Set(l.Vendor), (r, l) => ((SoftDevice)l)._vendor = r.Vendor.Value)
            .Bind(l => l.WhenPropertyChanges(nameof(l.DeviceMode)),
                r => r.Mode.WhenValueChanges.ToUnit().Merge(r.ModeIndex.WhenValueChanges.ToUnit()), (l, r) =>
                {
                    // The index is written before the mode. A fresh IDisplayMode is filled from
                    // the current mode and takes its binder as a linked disposable.
                    r.ModeIndex.Set((uint)l.ModeIndex);
                    var displayMode = entityFactory.Create<IDisplayMode>();
                    var modeBinder = l.DeviceMode.Bind(entityFactory, displayMode);
                    modeBinder.InitializeRightFromLeft();
                    displayMode.RegisterLinkedDisposable(modeBinder);
                    r.Mode.Set(displayMode);
                }, (r, l) =>
                {
                    var sd = ((SoftDevice)l);
                    // ModeIndex is stored unsigned. In the default unchecked context, a stored -1
                    // casts back to -1, which selects CustomDeviceMode below.
                    var modeIndex = (int)r.ModeIndex.Value;
                    sd._modeIndex = modeIndex;
                    var mode = new DisplayMode
                    {
                        Height = r.Mode.Value.Height.Value,
                        Interlaced = r.Mode.Value.Interlaced.Value,
                        Name = r.Mode.Value.Name.Value,
                        RefreshRate = r.Mode.Value.RefreshRate.Value,
                        Width = r.Mode.Value.Width.Value
                    };
                    // A negative index marks a custom mode. For example, -1 gives a
                    // CustomDeviceMode, while 2 gives a DeviceMode tagged with index 2.
                    sd._deserializedMode = modeIndex < 0 ? new CustomDeviceMode(mode) : new DeviceMode(mode, modeIndex);
                    var modeBinder = l.DeviceMode.Bind(entityFactory, r.Mode.Value);
                    // DeviceMode now returns the mode just built, so this binder ties that object
                    // to the entity's mode and copies the entity's values into it.
                    modeBinder.InitializeLeftFromRight();
                    r.Mode.Value.RegisterLinkedDisposable(modeBinder);
                })
            .Bind(l => l.WhenPropertyChanges(nameof(l.DeviceID)), r => r.RenderId.WhenValueChanges,
                (l, r) => r.RenderId.Set(l.DeviceID), (r, l) => ((SoftDevice)l)._deviceID = r.RenderId.Value)
            .DoBeforeInitializeRightFromLeft(() => entity.RenderFormat.Set(IOutputDisplay.Types.RenderFormat.CIFormatARGB8_linear));
        return binder;
    }

    public override DeviceType DeviceType => _deviceType;
    public override string Name => SoftDeviceName;

    /// <summary>
    /// Get or set the name by which this soft device will be identified.  This is what NDI tools see as the source name for the
    /// output.  Note if this isn't given a name, one will be generated automatically.
    /// eg. "machinename - NDI 1", "machinename - NDI 2" ...
    /// </summary>
    public string SoftDeviceName
    {
        get => _softDeviceName;
        set
        {
            // The early return stops an unchanged name from unregistering and re-registering
            // itself.
            if (_softDeviceName == value)
            {
                return;
            }

            // A name owned by another device sets a localized validation error. The name is still
            // stored but is not registered, so the other device keeps its entry.
            if (_softDevicesByName.TryGetValue(value, out var duplicateDevice) && duplicateDevice != this)
            {
                ValidationError =
                (
                    LocalizedStrings.Get("SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_title"),
                    LocalizedStrings.Get("SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_body")
                );
            }
            else
            {
                ValidationError = default;
            }

            // The old entry is removed only if this device owns it. A device that held a duplicate
            // name therefore cannot remove the real owner.
            if (_softDevicesByName.TryGetValue(_softDeviceName, out var registeredDevice) && registeredDevice == this)
            {
                _softDevicesByName.Remove(_softDeviceName);
            }

            if (!ValidationError.HasValue)
            {
                _softDevicesByName[value] = this;
            }
            
            SetValue(nameof(SoftDeviceName), ref _softDeviceName, value, (_, _) =>
            {
                OnPropertyChanged(nameof(Name));
                OnPropertyChanged(nameof(DeviceName));

                // Property notifications fire in every case, but a data change is raised only when
                // the name is valid.
                if (!ValidationError.HasValue)
                {
                    OnDataChanged();
                }
            });
        }
    }
    /// <summary>
    /// Bounds start at the origin and are sized by the current mode.
    /// </summary>
    public override Rect<double> Bounds => new(Vector2<double>.Zero, DeviceMode.Size.Cast<double>());
    public override string Model => _model;
    public override string Serial => _serial;
    public override string DeviceName => _softDeviceName;
    public override string Vendor => _vendor;
    public override string DeviceID => _deviceID;
    /// <summary>
    /// The held mode's index takes priority over _modeIndex.
    /// </summary>
    public override int ModeIndex => _deserializedMode?.ModeIndex ?? _modeIndex;
    /// <summary>
    /// With no held mode, _modeIndex has to be a valid index into the shared list.
    /// </summary>
    public override DeviceModeBase DeviceMode => _deserializedMode ?? _availableNDIModes[_modeIndex];
    public override bool IsAttached => true;
    public static ImmutableObservableCollection<DeviceMode> AvailableNDIModes { get; private set; } = new(_availableNDIModes);
    /// <summary>
    /// True only after SetAvailableNDIModes has added at least one mode.
    /// </summary>
    public override bool CanChangeModes => AvailableNDIModes?.Count > 0;

    public IDeviceSpecificAlphaKeySettings? HardwareSettings => null;

    public override bool SupportsAlphaBlending => true;

    public override void ChangeMode(DeviceMode mode)
    {
        _modeIndex = mode.ModeIndex;
        // An index of -1 keeps the passed mode itself. Any other index stores the shared list's
        // entry at that index, not the passed object.
        _deserializedMode = _modeIndex == -1 ? mode : _availableNDIModes[_modeIndex];
        NotifyModeChanged();
    }

    public override OutputDisplay Serialize()
    {
        var output = base.Serialize();
        output.Name = SoftDeviceName;
        return output;
    }

    public static void SetAvailableNDIModes(IEnumerable<IVideoMode> availableNDIModes)
    {
        // Each mode is wrapped in a DeviceMode and appended to whatever the list already holds.
        foreach (var availableNDIMode in availableNDIModes)
        {
            _availableNDIModes.Add(new(availableNDIMode));
        }
    }

    /// <summary>
    /// Create a new NDI-type output configuration targeting "current" video output(s) using the mode passed.
    /// </summary>
    public static SoftDevice CreateNDIDevice(DeviceMode mode)
    {
        // A non-negative index has to point at this exact entry in the shared list, while negative
        // indexes pass as custom modes. For example, with 3 modes listed, index 5 throws.
        if (mode.ModeIndex >= 0 && (mode.ModeIndex >= _availableNDIModes.Count || _availableNDIModes[mode.ModeIndex] != mode))
        {
            throw new NotSupportedException("Non-NDI mode passed to CreateNDIDevice.");
        }
        
        var output = new SoftDevice
        {
            _deviceType = DeviceType.NDI,
            _softDeviceName = GetNextNDIName(),
            _deviceID = "ndi:" + Guid.NewGuid(),
            _modeIndex = mode.ModeIndex
        };

        // Only custom modes are held by the instance. Standard modes are looked up through
        // _modeIndex.
        if (mode is CustomDeviceMode)
        {
            output._deserializedMode = mode;
        }

        // GetNextNDIName has just confirmed this name is absent, so Add does not collide.
        _softDevicesByName.Add(output.SoftDeviceName, output);

        return output;
    }

    private static string GetNextNDIName()
    {
        string name;

        do
        {
            // A machine named "STUDIO" with the counter at 3 gives "studio - NDI 3" and leaves the
            // counter at 4. The loop repeats while the name is already registered.
            name = $"{Environment.MachineName.ToLower()} - NDI {_nextNDIIndex++}";
        } while (_softDevicesByName.ContainsKey(name));

        return name;
    }

    public static SoftDevice FromProtoOutputDisplay(OutputDisplay protoOutputDisplay)
    {
        var output = new SoftDevice();
        output.Deserialize(protoOutputDisplay);
        return output;
    }

    protected override void OnDeserialize(OutputDisplay protoOutputDisplay)
    {
        _deviceType = protoOutputDisplay.Type.ToDeviceType();
        // Any registered name is replaced with a generated one before going through the setter,
        // which validates and registers it.
        SoftDeviceName = _softDevicesByName.ContainsKey(protoOutputDisplay.Name)
            ? GetNextNDIName()
            : protoOutputDisplay.Name;
        _model = protoOutputDisplay.Model;
        _serial = protoOutputDisplay.Serial;
        _vendor = protoOutputDisplay.Vendor;
        _deviceID = protoOutputDisplay.RenderId;
        var modeIndex = (int)protoOutputDisplay.ModeIndex;
        _deserializedMode = modeIndex < 0
            ? new CustomDeviceMode(protoOutputDisplay.Mode)
            : new DeviceMode(protoOutputDisplay.Mode, modeIndex);
        // Registers explicitly because the setter does nothing when the new name equals the
        // current one.
        _softDevicesByName[_softDeviceName] = this;
    }

    internal static void ClearCacheDevice()
    {
        // Generated names restart at 1.
        _nextNDIIndex = 1;
        _softDevicesByName.Clear();
    }
}
