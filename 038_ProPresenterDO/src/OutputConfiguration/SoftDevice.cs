/*
 * Models software output devices (NDI) and keeps one registry, shared by every instance, that maps
 * each device name to its device so that names stay unique. Bind links each device property to the
 * matching IOutputDisplay entity field in both directions. In the entity-to-device direction,
 * names pass through the registry check and the mode is rebuilt from the entity's mode fields. A
 * device's mode is either a stored deserialized or custom mode in _deserializedMode, or an index
 * into the shared list filled by SetAvailableNDIModes. Instances come from CreateNDIDevice,
 * ForRenderId or FromProtoOutputDisplay, and ClearCacheDevice resets the registry and name
 * numbering.
 */
using System;
using Pro.Common.Collections;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.ObjectBinding;
using Pro.Common.Mathematics;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using Pro.ssAPI.Devices;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Entity;
using Pro.Entity.Factory;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Common.Utility;

namespace ProPresenter.DO.OutputConfiguration;

using DisplayMode = Pro.SerializationInterop.RVProtoData.DisplayMode;

public class SoftDevice : DeviceBase, IAlphaSettings
{
    private string _softDeviceName = string.Empty;
    private DeviceType _deviceType;
    private int _modeIndex;
    private string _model = string.Empty;
    private string _serial = string.Empty;
    private string _vendor = string.Empty;
    private string _deviceID = string.Empty;
    /// <summary>
    /// When set, this takes precedence over _modeIndex in ModeIndex, DeviceMode and CurrentMode;
    /// null means the mode is looked up in the shared list by index.
    /// </summary>
    private DeviceMode? _deserializedMode;

    public override ObjectBinder<IDevice, IOutputDisplay> Bind(IEntityFactory entityFactory, IOutputDisplay entity)
    {
        ObjectBinder<IDevice, IOutputDisplay> binder = base.Bind(entityFactory, entity);

        binder.Bind
        (
            l => l.WhenPropertyChanges(nameof(DeviceType)),
            r => r.Type.WhenValueChanges,
            (l, r) => { r.Type.Set(l.DeviceType.ToEntityDisplayType()); },
            (r, l) => ((SoftDevice) l)._deviceType = r.Type.Value.ToDeviceType()
        );
        binder.Bind
        (
            l => l.WhenPropertyChanges(nameof(Name)),
            r => r.Name.WhenValueChanges,
            (l, r) => { r.Name.Set(l.Name); },
            (r, l) => ((SoftDevice) l).SoftDeviceName = IsNDINameAvailable(r.Name.Value, (SoftDevice) l) ? r.Name.Value : GetNextNDIName()
        );
        binder.Bind
        (
            l => l.WhenPropertyChanges(nameof(Model)),
            r => r.Model.WhenValueChanges,
            (l, r) => { r.Model.Set(l.Model); },
            (r, l) => ((SoftDevice) l)._model = r.Model.Value
        );
        binder.Bind
        (
            l => l.WhenPropertyChanges(nameof(Serial)),
            r => r.Serial.WhenValueChanges,
            (l, r) => { r.Serial.Set(l.Serial); },
            (r, l) => ((SoftDevice) l)._serial = r.Serial.Value
        );
        binder.Bind
        (
            l => l.WhenPropertyChanges(nameof(Vendor)),
            r => r.Vendor.WhenValueChanges,
            (l, r) => { r.Vendor.Set(l.Vendor); },
            (r, l) => ((SoftDevice) l)._vendor = r.Vendor.Value
        );
        binder.Bind
        (
            l => l.WhenPropertyChanges(nameof(DeviceMode)),
            r => Observable.Merge(r.Mode.WhenValueChanges.ToUnit(), r.ModeIndex.WhenValueChanges.ToUnit()),
            (l, r) =>
            {
                r.ModeIndex.Set((uint) l.ModeIndex);
                IDisplayMode mode = entityFactory.Create<IDisplayMode>();
                ObjectBinder<IDeviceMode, IDisplayMode> binderDisplayMode = l.DeviceMode.Bind(entityFactory, mode);
                binderDisplayMode.InitializeRightFromLeft();
                // Tying the binder to the new mode entity makes its lifetime follow that entity.
                mode.RegisterLinkedDisposable(binderDisplayMode);
                r.Mode.Set(mode);
            },
            (r, l) =>
            {
                // Captured before the fields are overwritten so that a change is announced only
                // when the mode actually differs.
                DeviceMode? previousMode = ((SoftDevice) l).CurrentMode;

                // The uint is cast to int, so a stored value such as 4294967295 becomes -1 in the
                // default unchecked context and selects a custom mode below.
                int modeIndex = (int) r.ModeIndex.Value;
                ((SoftDevice) l)._modeIndex = modeIndex;
                DisplayMode displayMode = new()
                {
                    Height = r.Mode.Value.Height.Value,
                    Interlaced = r.Mode.Value.Interlaced.Value,
                    Name = r.Mode.Value.Name.Value,
                    RefreshRate = r.Mode.Value.RefreshRate.Value,
                    Width = r.Mode.Value.Width.Value
                };
                ((SoftDevice) l)._deserializedMode = modeIndex < 0
                    ? new CustomDeviceMode(displayMode)
                    : new DeviceMode(displayMode, modeIndex);
                // Binds the newly built mode to the entity's mode and pulls its values from the
                // entity.
                ObjectBinder<IDeviceMode, IDisplayMode> binderDisplayMode = l.DeviceMode.Bind(entityFactory, r.Mode.Value);
                binderDisplayMode.InitializeLeftFromRight();
                r.Mode.Value.RegisterLinkedDisposable(binderDisplayMode);

                if (((SoftDevice) l)._deserializedMode is { } m && !ModesMatch(previousMode, m))
                    ((SoftDevice) l).NotifyModeChanged();
            }
        );
        binder.Bind
        (
            l => l.WhenPropertyChanges(nameof(DeviceID)),
            r => r.RenderId.WhenValueChanges,
            (l, r) => { r.RenderId.Set(l.DeviceID); },
            (r, l) => ((SoftDevice) l)._deviceID = r.RenderId.Value
        );
        // Pushing a device to the entity always sets SDR render format first.
        binder.DoBeforeInitializeRightFromLeft(() => { entity.RenderFormat.Set(IOutputDisplay.Types.RenderFormat.Sdr); });
        // The render id is copied before the other bindings pull, so the name check in
        // IsNameAvailableLocked compares DeviceID against the entity's id.
        binder.DoBeforeInitializeLeftFromRight(() => { _deviceID = entity.RenderId.Value; });

        return binder;
    }

    public override DeviceType DeviceType => _deviceType;
    public override string Name => SoftDeviceName;
    public string SoftDeviceName
    {
        get => _softDeviceName;
        set
        {
            // An unchanged name returns early and leaves the registry untouched.
            if (_softDeviceName == value) return;

            // A taken name is still stored below, but the registry keeps its old mapping and
            // OnDataChanged is suppressed while ValidationError is set.
            if (!TryClaimName(value))
                ValidationError = (
                    LocalizedStrings.Get("SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_title"),
                    LocalizedStrings.Get("SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_body"));
            else
                ValidationError = null;

            SetValue(nameof(SoftDeviceName), ref _softDeviceName, value, (_, _) =>
            {
                // Name and DeviceName both read _softDeviceName, so both are raised.
                OnPropertyChanged(nameof(Name));
                OnPropertyChanged(nameof(DeviceName));
                if (!ValidationError.HasValue) OnDataChanged();
            });
        }
    }
    public override Rect<double> Bounds => new(Vector2<double>.Zero, DeviceMode.Size.Cast<double>());
    public override string Model => _model;
    public override string Serial => _serial;
    public override string DeviceName => _softDeviceName;
    public override string Vendor => _vendor;
    public override string DeviceID => _deviceID;
    public override int ModeIndex => _deserializedMode?.ModeIndex ?? _modeIndex;
    /// <summary>
    /// CurrentMode is the bounds-checked form of this lookup.
    /// </summary>
    public override DeviceModeBase DeviceMode => _deserializedMode ?? _availableNDIModes[_modeIndex];
    public override bool IsAttached => true;

    /// <summary>
    /// Counter behind generated names; it only goes up until ClearCacheDevice resets it to 1.
    /// </summary>
    private static int _nextNDIIndex = 1;
    private static readonly ConcurrentObservableCollection<DeviceMode> _availableNDIModes = [];
    /// <summary>
    /// Maps each claimed name to the device holding it.
    /// </summary>
    private static readonly Dictionary<string, SoftDevice> _softDevicesByName = [];
    /// <summary>
    /// Guards _softDevicesByName and _nextNDIIndex.
    /// </summary>
    private static readonly System.Threading.Lock _registryGate = new();
    public static ImmutableObservableCollection<DeviceMode> AvailableNDIModes { get; private set; } = new(_availableNDIModes);
    public override bool CanChangeModes => (AvailableNDIModes?.Count ?? 0) > 0;
    public IDeviceSpecificAlphaKeySettings? HardwareSettings => null;
    public override bool SupportsAlphaBlending => true;

    public static bool IsNDINameAvailable(string name, SoftDevice? except = null)
    {
        using System.Threading.Lock.Scope scope = _registryGate.EnterScope();
        return IsNameAvailableLocked(name, except);
    }

    /// <summary>
    /// Caller must hold _registryGate. A name is free when no device holds it, when its holder is
    /// except, or when the holder has the same non-empty DeviceID as except, meaning the same
    /// render target loaded as another instance.
    /// </summary>
    private static bool IsNameAvailableLocked(string name, SoftDevice? except)
    {
        return !_softDevicesByName.TryGetValue(name, out SoftDevice? existing)
            || existing == except
            || (except != null && !string.IsNullOrEmpty(except.DeviceID) && existing.DeviceID == except.DeviceID);
    }

    private bool TryClaimName(string name)
    {
        using System.Threading.Lock.Scope scope = _registryGate.EnterScope();

        // If the check fails, the registry is left unchanged.
        if (!IsNameAvailableLocked(name, this)) return false;

        // Every earlier name of this device is dropped, so a device holding "a" that claims "b"
        // ends up only under "b".
        foreach (string oldName in _softDevicesByName
            .Where(item => item.Value == this)
            .Select(item => item.Key)
            .ToArray())
            _softDevicesByName.Remove(oldName);
        _softDevicesByName[name] = this;
        return true;
    }

    internal static SoftDevice ForRenderId(string renderId)
    {
        using (_registryGate.EnterScope())
        {
            // An empty renderId never matches an existing device.
            SoftDevice? device = _softDevicesByName.Values.FirstOrDefault(d => d.DeviceID == renderId && !string.IsNullOrEmpty(renderId));
            // The new device is not registered here; OnDeserialize registers it under its final
            // name.
            if (device == null) (device = new())._deviceID = renderId;
            return device;
        }
    }

    private DeviceMode? CurrentMode
    {
        get
        {
            DeviceMode? mode = _deserializedMode;
            if (mode == null)
            {
                // An out-of-range index yields null instead of indexing the list.
                if (_modeIndex < 0 || _modeIndex >= _availableNDIModes.Count) return null;
                mode = _availableNDIModes[_modeIndex];
            }
            return mode;
        }
    }

    private static bool ModesMatch(DeviceMode? previous, DeviceMode next)
    {
        // A null previous mode counts as a mismatch, so the first assigned mode always triggers a
        // notification.
        return previous is not null
            && previous.Size == next.Size
            && previous.RefreshRate == next.RefreshRate
            && previous.Interlaced == next.Interlaced
            && previous.ModeIndex == next.ModeIndex
            && previous.Name == next.Name;
    }

    public override void ChangeMode(DeviceMode mode)
    {
        _modeIndex = mode.ModeIndex;
        // For index -1 the passed mode is kept; otherwise the shared list's instance at that index
        // is used.
        _deserializedMode = _modeIndex == -1 ? mode : _availableNDIModes[_modeIndex];
        NotifyModeChanged();
    }

    public override OutputDisplay Serialize()
    {
        OutputDisplay proOutputDisplay = base.Serialize();
        // The name is overwritten with SoftDeviceName.
        proOutputDisplay.Name = SoftDeviceName;
        return proOutputDisplay;
    }

    public static void SetAvailableNDIModes(IEnumerable<IVideoMode> availableNDIModes)
    {
        // New modes are appended; existing entries are not cleared.
        foreach (var mode in availableNDIModes)
        {
            _availableNDIModes.Add(new(mode));
        }
    }

    private static string GetNextNDIName()
    {
        using System.Threading.Lock.Scope scope = _registryGate.EnterScope();

        string name;
        // The counter advances past taken names. For example, if machine "STUDIO" already holds
        // "studio - NDI 1", the next try is "studio - NDI 2". The returned name is not reserved,
        // so the caller must register it.
        do
        {
            name = $"{Environment.MachineName.ToLower()} - NDI {_nextNDIIndex++}";
        }
        while (_softDevicesByName.ContainsKey(name));
        return name;
    }
    public static SoftDevice CreateNDIDevice(DeviceMode mode)
    {
        // Reject non-NDI modes here, before allocating a name.
        if (mode.ModeIndex >= 0 && (mode.ModeIndex >= _availableNDIModes.Count
            || !ReferenceEquals(_availableNDIModes[mode.ModeIndex], mode)))
            throw new NotSupportedException("Non-NDI mode passed to CreateNDIDevice.");

        // The fields are set directly, bypassing the SoftDeviceName setter and its validation.
        SoftDevice softDevice = new()
        {
            _deviceType = DeviceType.NDI,
            _softDeviceName = GetNextNDIName(),
            _deviceID = "ndi:" + Guid.NewGuid(),
            _modeIndex = mode.ModeIndex
        };
        // Only custom modes are stored; indexed modes resolve through the shared list.
        if (mode is CustomDeviceMode)
            softDevice._deserializedMode = mode;

        using (_registryGate.EnterScope())
        {
            // Dictionary.Add throws if the name is already present.
            _softDevicesByName.Add(softDevice.SoftDeviceName, softDevice);
        }

        return softDevice;
    }

    public static SoftDevice FromProtoOutputDisplay(OutputDisplay protoOutputDisplay)
    {
        // Reuses a device that already has this render id, so deserializing updates it instead of
        // creating a duplicate.
        SoftDevice device = ForRenderId(protoOutputDisplay.RenderId);
        device.Deserialize(protoOutputDisplay);
        return device;
    }

    protected override void OnDeserialize(OutputDisplay protoOutputDisplay)
    {
        // Captured before deserializing so NotifyModeChanged fires only on a real mode change.
        DeviceMode? previousMode = CurrentMode;
        _deviceType = protoOutputDisplay.Type.ToDeviceType();
        _deviceID = protoOutputDisplay.RenderId;
        // keep the proto name only if it's free; otherwise, assign a new internal name
        SoftDeviceName = IsNDINameAvailable(protoOutputDisplay.Name, this) ? protoOutputDisplay.Name : GetNextNDIName();
        _model = protoOutputDisplay.Model;
        _serial = protoOutputDisplay.Serial;
        _vendor = protoOutputDisplay.Vendor;
        _deviceID = protoOutputDisplay.RenderId;

        // The same uint-to-int cast as in Bind: a negative result selects a custom mode.
        int modeIndex = (int) protoOutputDisplay.ModeIndex;
        _deserializedMode = modeIndex < 0
            ? new CustomDeviceMode(protoOutputDisplay.Mode)
            : new DeviceMode(protoOutputDisplay.Mode, modeIndex);

        using (System.Threading.Lock.Scope scope = _registryGate.EnterScope())
        {
            // Registers the final name even when the setter returned early for an unchanged name,
            // overwriting any existing entry.
            _softDevicesByName[_softDeviceName] = this;
        }

        if (!ModesMatch(previousMode, _deserializedMode))
            NotifyModeChanged();
    }

    internal static void ClearCacheDevice()
    {
        using (_registryGate.EnterScope())
        {
            // Existing instances keep their current names; only the registry and numbering
            // restart.
            _nextNDIIndex = 1;
            _softDevicesByName.Clear();
        }
    }
}
