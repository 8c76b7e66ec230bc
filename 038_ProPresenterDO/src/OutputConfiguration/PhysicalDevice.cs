/*
 * Keeps one object per hardware video output (a screen or a Blackmagic card) that lives on while
 * the render engine's device appears, disappears and reappears. A static registry keyed by device
 * ID holds every known object. TrackRenderEngineDevices subscribes to the engine's device
 * collection, and each change runs SyncCollections, which attaches matching objects, detaches the
 * rest and creates objects for new hard outputs. Attached objects are also listed in a static
 * observable collection. Bind keeps the properties in step with an entity output display in both
 * directions, and Serialize/OnDeserialize map them to the proto message. While detached, the mode
 * comes from a stored snapshot rather than the live mode list.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Collections.Specialized;
using Pro.SerializationInterop.RVProtoData;
using Pro.Common.Collections;
using Pro.Common.Utility;
using Pro.Entity.Extensions;
using Pro.ssAPI.Devices;

namespace ProPresenter.DO.OutputConfiguration
{
    using DisplayMode = Pro.SerializationInterop.RVProtoData.DisplayMode;

    public class PhysicalDevice : DeviceBase, IAlphaSettings, IPhysicalDevice
    {

        /// <summary>
        /// Default HDR max-nits offset, written out as 1000 after scaling.
        /// </summary>
        private const double HDRMAXNITSOFFSET_DEFAULT = 100;
        /// <summary>
        /// The offset is a double here but an integer in the entity and proto, multiplied by 10, so
        /// one decimal survives: 12.5 becomes 125, while 12.34 truncates to 123 and reads back as
        /// 12.3.
        /// </summary>
        private const double HDRMAXNITSOFFSET_FACTOR = 10;

        /// <summary>
        /// Each Bind call pairs a left observable, a right observable, a push from device to entity
        /// and a pull from entity to device. Most pulls write backing fields directly and go
        /// through no setter; SelectedHdrFormat and HdrMaxNitsOffset go through their setters. The
        /// pulls cast the left object to PhysicalDevice.
        /// </summary>
        public override Pro.Common.ObjectBinding.ObjectBinder<IDevice, Pro.Entity.IOutputDisplay> Bind(Pro.Entity.IEntityFactory entityFactory, Pro.Entity.IOutputDisplay right)
        {
            Pro.Common.ObjectBinding.ObjectBinder<ProPresenter.DO.OutputConfiguration.IDevice, Pro.Entity.IOutputDisplay> binder = base.Bind(entityFactory, right);

            binder.Bind(
                l =>  Pro.Common.Utility.ObservableHelpers.WhenPropertyChanges(l, (nameof(ProPresenter.DO.OutputConfiguration.IDevice.DeviceType))),
                r => r.Type.WhenValueChanges,
                (l,  r) => r.Type.Set(l.DeviceType.ToEntityDisplayType()),
                (r, l) => ((PhysicalDevice) l)._deviceType = r.Type.Value.ToDeviceType()
                );
            binder.Bind(
                l =>  Pro.Common.Utility.ObservableHelpers.WhenPropertyChanges(l, (nameof(ProPresenter.DO.OutputConfiguration.IDevice.Name))),
                r => r.Name.WhenValueChanges,
                (l,  r) => r.Name.Set(l.Name),
                (r, l) => ((PhysicalDevice) l)._name = r.Name.Value
                );
            binder.Bind(
                l =>  Pro.Common.Utility.ObservableHelpers.WhenPropertyChanges(l, (nameof(ProPresenter.DO.OutputConfiguration.IDevice.Model))),
                r => r.Model.WhenValueChanges,
                (l,  r) => r.Model.Set(l.Model),
                (r, l) => ((PhysicalDevice) l)._model = r.Model.Value
                );
            binder.Bind(
                l =>  Pro.Common.Utility.ObservableHelpers.WhenPropertyChanges(l, (nameof(ProPresenter.DO.OutputConfiguration.IDevice.Serial))),
                r => r.Serial.WhenValueChanges,
                (l,  r) => r.Serial.Set(l.Serial),
                (r, l) => ((PhysicalDevice) l)._serial = r.Serial.Value
                );
            binder.Bind(
                l =>  Pro.Common.Utility.ObservableHelpers.WhenPropertyChanges(l, (nameof(ProPresenter.DO.OutputConfiguration.IDevice.DeviceName))),
                r => r.DeviceName.WhenValueChanges,
                (l,  r) => r.DeviceName.Set(l.DeviceName),
                (r, l) => ((PhysicalDevice) l)._deviceName = r.DeviceName.Value
                );
            binder.Bind(
                l =>  Pro.Common.Utility.ObservableHelpers.WhenPropertyChanges(l, (nameof(ProPresenter.DO.OutputConfiguration.IDevice.Vendor))),
                r => r.Vendor.WhenValueChanges,
                (l,  r) => r.Vendor.Set(l.Vendor),
                (r, l) => ((PhysicalDevice) l)._vendor = r.Vendor.Value
                );
            // Mode and ModeIndex are merged so that a change to either one runs the whole pull,
            // which reads both.
            binder.Bind(
                l =>  Pro.Common.Utility.ObservableHelpers.WhenPropertyChanges(l, (nameof(ProPresenter.DO.OutputConfiguration.IDevice.DeviceMode))),
                r => System.Reactive.Linq.Observable.Merge(
                    r.Mode.WhenValueChanges.ToUnit(),
                    r.ModeIndex.WhenValueChanges.ToUnit()
                    ),
                (l,  r) => {
                    // The index is set before the mode object is replaced.
                    r.ModeIndex.Set((uint)l.ModeIndex);

                    // Builds a new entity mode filled from the current DeviceMode; the binder is
                    // registered as a linked disposable on that new entity.
                    var newMode = entityFactory.Create<Pro.Entity.IDisplayMode>();
                    var newModeBinder = l.DeviceMode.Bind(entityFactory, newMode);
                    newModeBinder.InitializeRightFromLeft();
                    newMode.RegisterLinkedDisposable(newModeBinder);

                    r.Mode.Set(newMode);
                },
                (r, l) => {
                    ((PhysicalDevice) l)._modeIndex = (int) r.ModeIndex.Value;

                    // Only a detached device stores a snapshot of the entity's mode. An attached
                    // one selects from its live mode list by the index just written.
                    if(!IsAttached)
                        ((PhysicalDevice) l)._detachedMode = new DeviceMode(
                            new DisplayMode() 
                            {
                                Height = r.Mode.Value.Height.Value,
                                Interlaced = r.Mode.Value.Interlaced.Value,
                                Name = r.Mode.Value.Name.Value,
                                RefreshRate = r.Mode.Value.RefreshRate.Value,
                                Width = r.Mode.Value.Width.Value
                            },
                            (int) r.ModeIndex.Value
                            );

                    // DeviceMode now resolves to the snapshot or the live mode, and it is bound to
                    // the entity mode and filled from it.
                    var modeBinding = l.DeviceMode.Bind(entityFactory, r.Mode.Value);

                    modeBinding.InitializeLeftFromRight();
                    r.Mode.Value.RegisterLinkedDisposable(modeBinding);
                }
                );
            binder.Bind(
                l =>  Pro.Common.Utility.ObservableHelpers.WhenPropertyChanges(l, (nameof(ProPresenter.DO.OutputConfiguration.IDevice.DeviceID))),
                r => r.RenderId.WhenValueChanges,
                (l,  r) => r.RenderId.Set(l.DeviceID),
                (r, l) => ((PhysicalDevice) l)._deviceID = r.RenderId.Value
                );
            binder.Bind(
                l =>  Pro.Common.Utility.ObservableHelpers.WhenPropertyChanges(l, (nameof(ProPresenter.DO.OutputConfiguration.IPhysicalDevice.SelectedHdrFormat))),
                r => r.RenderFormat.WhenValueChanges,
                (l, r) => r.RenderFormat.Set(l.SelectedHdrFormat.ToEntityRenderFormat()),
                (r, l) => ((PhysicalDevice) l).SelectedHdrFormat = r.RenderFormat.Value.ToHdrFormats()
                );
            // Entity values are divided by 10, so 250 becomes 25.0.
            binder.Bind(
                l => Pro.Common.Utility.ObservableHelpers.WhenPropertyChanges(l, (nameof(ProPresenter.DO.OutputConfiguration.IPhysicalDevice.HdrMaxNitsOffset))),
                r => r.HdrMaxNitsOffset.WhenValueChanges,
                (l, r) => r.HdrMaxNitsOffset.Set((int)(l.HdrMaxNitsOffset * HDRMAXNITSOFFSET_FACTOR)),
                (r, l) => ((PhysicalDevice) l).HdrMaxNitsOffset = (r.HdrMaxNitsOffset.Value / HDRMAXNITSOFFSET_FACTOR)
                );
            // HardwareSettings exists only on PhysicalDevice, so for any other IDevice the left
            // observable is empty and never triggers a push.
            binder.Bind(
                l => (l is PhysicalDevice p) ? Pro.Common.Utility.ObservableHelpers.WhenPropertyChanges(p, (nameof(p.HardwareSettings))) : System.Reactive.Linq.Observable.Empty<PropertyChangedEventArgs>(),
                r => r.HardwareOptions.WhenValueChanges,
                (l, r) =>
                {
                    // Settings are set only for cards with an alpha key. Without them the entity's
                    // HardwareOptions is cleared to null.
                    if(l is PhysicalDevice p && p.HardwareSettings is IDeviceSpecificAlphaKeySettings settings)
                    {
                        var blackmagic = entityFactory.Create<Pro.Entity.IOutputDisplay.Types.IHardwareOptions.IBlackmagic>();
                        var hardwareOptions = settings.Bind(blackmagic.Value);
                        hardwareOptions.InitializeRightFromLeft();
                        r.RegisterLinkedDisposable(hardwareOptions);
                        r.HardwareOptions.Set(blackmagic);
                    }
                    else
                        r.HardwareOptions.Set(null);
                },
                (r, l) =>
                {
                    // The pull fills the settings only when the entity holds Blackmagic options;
                    // otherwise the current settings stay as they are.
                    if(l is PhysicalDevice p && p.HardwareSettings is IDeviceSpecificAlphaKeySettings settings)
                    {
                        if(r.HardwareOptions.Value is Pro.Entity.IOutputDisplay.Types.IHardwareOptions.IBlackmagic blackmagic)
                        {
                            var hardwareOptions = settings.Bind(blackmagic.Value);
                            hardwareOptions.InitializeLeftFromRight();
                            r.RegisterLinkedDisposable(hardwareOptions);
                        }
                    }
                }
                );

            return binder;
        }

        #region Properties
        public override DeviceType DeviceType => _deviceType;
        DeviceType _deviceType = DeviceType.Screen;

        public override string Name => _name;
        string _name = string.Empty;

        /// <summary>
        /// Origin at zero, size taken from the current mode.
        /// </summary>
        public override Pro.Common.Mathematics.Rect<double> Bounds => new Pro.Common.Mathematics.Rect<double>(Pro.Common.Mathematics.Vector2<double>.Zero, DeviceMode.Size.Cast<double>());

        public override string Model => _model;
        string _model = string.Empty;

        public override string Serial => _serial;
        string _serial = string.Empty;

        public override string DeviceName => _deviceName;
        string _deviceName = string.Empty;

        public override string Vendor => _vendor;
        string _vendor = string.Empty;

        public override string DeviceID => _deviceID;
        string _deviceID = string.Empty;

        public override int ModeIndex => _modeIndex;
        int _modeIndex;

        /// <summary>
        /// The snapshot wins when present. Otherwise _modeIndex must be a valid position in
        /// _availableModes.
        /// </summary>
        public override DeviceModeBase DeviceMode => _detachedMode ?? _availableModes[_modeIndex];

        public Pro.Common.Collections.ImmutableObservableCollection<DeviceMode> AvailableModes => _immutableAvailableModes;


        public override bool IsAttached => _reDevice != null;
        /// <summary>
        /// Null-safe: true only when more than one mode is listed.
        /// </summary>
        public override bool CanChangeModes => _availableModes?.Count > 1;

        /// <summary>
        /// Null means detached; IsAttached and IsPrimaryMonitor read this.
        /// </summary>
        private IVideoOutputDevice _reDevice;

        private readonly ConcurrentObservableCollection<DeviceMode> _availableModes;

        private readonly ImmutableObservableCollection<DeviceMode> _immutableAvailableModes;

        private DeviceMode _detachedMode;


        /// <summary>
        /// Keyed by device ID. Entries are added here and not removed, so a detached device object
        /// is reused when it reattaches or is loaded again.
        /// </summary>
        private static readonly Dictionary<string, PhysicalDevice> _knownDevices = new Dictionary<string, PhysicalDevice>();

        private static VideoOutputDeviceCollection _reDevices;


        public static ImmutableObservableCollection<PhysicalDevice> AttachedPhysicalDevices => _immutableAttachedPhysicalDevices;

        /// <summary>
        /// True when any attached device is a Blackmagic card.
        /// </summary>
        public static bool AnySDIDevicesAttached => _immutableAttachedPhysicalDevices.Any(pd => pd.DeviceType == DeviceType.BlackmagicCard);

        private static readonly ConcurrentObservableCollection<PhysicalDevice> _attachedPhysicalDevices = new();
        private static readonly ImmutableObservableCollection<PhysicalDevice> _immutableAttachedPhysicalDevices = new(_attachedPhysicalDevices);

        /// <summary>
        /// Stays null except for cards that report an external or internal alpha key.
        /// </summary>
        public IDeviceSpecificAlphaKeySettings HardwareSettings { get; private set; } = default;


        public override bool IsPrimaryMonitor => _reDevice?.IsPrimaryMonitor ?? false;

        public override bool SupportsAlphaBlending { get; }

        public override bool SupportsHdrRendering { get; }

        public override HdrFormats SelectedHdrFormat
        {
            get => _selectedHdrFormat;
            // Unlike the plain backing fields, this setter goes through SetValue with
            // OnDataChanged.
            set => SetValue(nameof(SelectedHdrFormat), ref _selectedHdrFormat, value, OnDataChanged);
        }
        HdrFormats _selectedHdrFormat = default;

        public override double HdrMaxNitsOffset
        {
            get => _hdrMaxNitsOffset;
            set => SetValue(nameof(HdrMaxNitsOffset), ref _hdrMaxNitsOffset, value, OnDataChanged);
        }
        double _hdrMaxNitsOffset = HDRMAXNITSOFFSET_DEFAULT;

        public override IReadOnlyList<HdrFormats> AvailableHdrFormats { get; }
        #endregion

        #region Ctors
        /// <summary>
        /// Chaining to this() first creates the mode collections and the full HDR format list
        /// before this constructor narrows or fills anything.
        /// </summary>
        private PhysicalDevice(IVideoOutputDevice device):
            this()
        {
            // Soft outputs are rejected; only hard outputs get a PhysicalDevice.
            if (!device.DeviceType.IsHardOutput())
                throw new System.NotSupportedException("Can't create a physical device from a soft output.");

            // DVI outputs become screens, and every other hard output becomes a Blackmagic card.
            if(device.DeviceType == VideoOutputDeviceType.DVI)
            {
                _deviceType = DeviceType.Screen;

                // Screens offer Sdr and Rec2100PQ only. Cards keep the full enum list set by the base
                // constructor.
                AvailableHdrFormats = new[] { HdrFormats.Sdr, HdrFormats.Rec2100PQ };
            }
            else
            {
                _deviceType = DeviceType.BlackmagicCard;

                if(device.SupportsExternalAlphaKey || device.SupportsInternalAlphaKey)
                {
                    // External is added before Internal when the card supports both.
                    var alphakeyTypes = new List<BlackmagicAlphaKeyType>();

                    if(device.SupportsExternalAlphaKey)
                        alphakeyTypes.Add(BlackmagicAlphaKeyType.External);
                    if(device.SupportsInternalAlphaKey)
                        alphakeyTypes.Add(BlackmagicAlphaKeyType.Internal);

                    HardwareSettings = new BlackMagicAlphaKeySettings(alphakeyTypes);
                    // Edits to the alpha-key settings raise OnDataChanged on this device.
                    HardwareSettings.DataModified += OnDataChanged;
                }
            }

            _name = device.Name;
            _model = device.Model;
            // Live devices start with an empty serial; only deserialization sets one.
            _serial = string.Empty;
            _deviceName = device.DeviceName;
            _vendor = device.Vendor;
            _deviceID = device.UUID;
            // Set from the active mode before Attach fills the mode list.
            _modeIndex = device.ActiveMode;

            SupportsAlphaBlending = device.SupportsAlphaKey;
            SupportsHdrRendering = device.SupportsHdrOutput;

            // _reDevice is still null here, so Attach fills the modes and adds this device to the
            // attached list.
            Attach(device);
        }

        /// <summary>
        /// Used for devices rebuilt from saved data; these stay detached until SyncCollections
        /// finds a matching output.
        /// </summary>
        protected PhysicalDevice() 
        {
            _availableModes = new();
            _immutableAvailableModes = new(_availableModes);

            AvailableHdrFormats = System.Enum.GetValues<HdrFormats>();
        }
        #endregion

        public override void ChangeMode(DeviceMode mode)
        {
            // When attached, the index alone picks the mode from the live list. When detached, the
            // passed mode is kept as the snapshot.
            _modeIndex = mode.ModeIndex;

            _detachedMode = IsAttached ? null : mode;
            
            NotifyModeChanged();
        }


        /// <summary>
        /// A sync runs against the old collection after unsubscribing and again after the swap.
        /// Passing null leaves nothing tracked, and the sync then detaches every known device.
        /// </summary>
        public static void TrackRenderEngineDevices(VideoOutputDeviceCollection videoOutputs)
        {
            if(_reDevices is not null)
            {
                _reDevices.CollectionChanged -= OnTrackedOutputsChanged;

                SyncCollections();
            }

            _reDevices = videoOutputs;

            if(_reDevices is not null)
            {
                _reDevices.CollectionChanged += OnTrackedOutputsChanged;

                SyncCollections();
            }
            else
                SyncCollections();
        }

        static void OnTrackedOutputsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            SyncCollections();
        }

        static void SyncCollections()
        {
            // Null when no collection is tracked. Soft outputs are dropped, and duplicates are
            // removed by UUID so that ToDictionary gets unique keys.
            var redeviceDict = _reDevices?.Where(dev => dev.DeviceType.IsHardOutput()).Distinct(v => v.UUID).ToDictionary(redev => redev.UUID);

            foreach((string devID, PhysicalDevice dev) in _knownDevices)
            {
                // Matched entries are removed, so whatever is left in the dictionary afterwards is
                // a new output.
                if(redeviceDict?.TryGetValue(devID, out IVideoOutputDevice redev) is true)
                {
                    dev.Attach(redev);

                    redeviceDict.Remove(devID);
                }
                else
                    dev.Detach();
            }

            // Unmatched outputs become new devices through the private constructor, which attaches
            // them at once.
            foreach(var siblingDev in redeviceDict ?? System.Linq.Enumerable.Empty<KeyValuePair<string, IVideoOutputDevice>>())
            {
                if(!_knownDevices.ContainsKey(siblingDev.Key))
                    _knownDevices.Add(siblingDev.Key, new PhysicalDevice(siblingDev.Value));
            }
        }

        public override OutputDisplay Serialize()
        {
            // The base fills the common fields. Alpha-key settings are written only when present,
            // and the HDR offset is scaled, so 100 becomes 1000.
            OutputDisplay serializedDevice = base.Serialize();

            HardwareSettings?.Serialize(serializedDevice);
            serializedDevice.RenderFormat = SelectedHdrFormat.Serialize();
            serializedDevice.HdrMaxNitsOffset = (int)(HdrMaxNitsOffset * HDRMAXNITSOFFSET_FACTOR);

            return serializedDevice;
        }

        public static PhysicalDevice FromProtoOutputDisplay(OutputDisplay protoOutputDisplay)
        {
            // A new device is deserialized before it is registered. OnDeserialize sets DeviceID
            // from RenderId, so the key matches this lookup.
            if(!_knownDevices.TryGetValue(protoOutputDisplay.RenderId, out PhysicalDevice newDevice))
            {
                newDevice = new PhysicalDevice();
                newDevice.Deserialize(protoOutputDisplay);

                _knownDevices.Add(newDevice.DeviceID, newDevice);
            }
            else
                newDevice.Deserialize(protoOutputDisplay);

            return newDevice;
        }
        /// <summary>
        /// Finds or registers a device under the entity's RenderId; a new one keeps its default
        /// field values here.
        /// </summary>
        public static PhysicalDevice FromEntityOutputDisplay(Pro.Entity.IOutputDisplay outputDisplay)
        {
            if(!_knownDevices.TryGetValue(outputDisplay.RenderId.Value, out PhysicalDevice newDevice))
            {
                newDevice = new PhysicalDevice();

                _knownDevices.Add(outputDisplay.RenderId.Value, newDevice);
            }

            return newDevice;
        }

        protected override void OnDeserialize(OutputDisplay protoOutputDisplay)
        {
            _deviceType = protoOutputDisplay.Type.ToDeviceType();
            _name = protoOutputDisplay.Name;
            _model = protoOutputDisplay.Model;
            _serial = protoOutputDisplay.Serial;
            _deviceName = protoOutputDisplay.DeviceName;
            _vendor = protoOutputDisplay.Vendor;
            _deviceID = protoOutputDisplay.RenderId;
            _modeIndex = (int) protoOutputDisplay.ModeIndex;

            // Only detached devices take the saved mode as a snapshot. An attached device keeps
            // its live modes and just takes the index.
            if(!IsAttached)
                _detachedMode = new DeviceMode(protoOutputDisplay.Mode, (int) protoOutputDisplay.ModeIndex);

            HardwareSettings?.Deserialize(protoOutputDisplay);
            SelectedHdrFormat = protoOutputDisplay.RenderFormat.Deserialize();
            // Divided by 10, so 1000 becomes 100.0.
            HdrMaxNitsOffset = protoOutputDisplay.HdrMaxNitsOffset / HDRMAXNITSOFFSET_FACTOR;
        }

        public static bool TryGetDevice(string deviceID, [System.Diagnostics.CodeAnalysis.MaybeNullWhen(false)] out PhysicalDevice device)
        {
            return _knownDevices.TryGetValue(deviceID, out device);
        }

        /// <summary>
        /// Handles only the null-to-device and device-to-null transitions. Passing the current
        /// device does nothing, and replacing one live device with another also changes nothing.
        /// </summary>
        private void Attach(IVideoOutputDevice newDevice)
        {
            IVideoOutputDevice reDevice = _reDevice;

            if(reDevice == newDevice) 
                return;

            if(reDevice == null || newDevice == null)
            {
                if(reDevice != null)
                {
                    // Snapshots the hardware's active mode before dropping the device, so
                    // DeviceMode still resolves once _reDevice is null.
                    _detachedMode = _availableModes[reDevice.ActiveMode];

                    int index = _attachedPhysicalDevices.IndexOf(this);

                    if(index >= 0)
                        _attachedPhysicalDevices.RemoveAt(index);
                }
                else
                {
                    // Rebuilds the mode list from the hardware. A previous snapshot then hands
                    // over its index and is dropped so the live list is used.
                    _availableModes.Clear();

                    foreach(IVideoMode mode in newDevice.Modes)
                        _availableModes.Add(new DeviceMode(mode));

                    if(_detachedMode != null)
                    {
                        _modeIndex = _detachedMode.ModeIndex;
                        _detachedMode = null;
                    }

                    _attachedPhysicalDevices.Add(this);
                }

                _reDevice = newDevice;
                // Only IsAttached raises a change notification here, even though the mode list and
                // mode may also have changed.
                OnPropertyChanged(nameof(IsAttached));
            }
        }

        /// <summary>
        /// Detaching is an attach to null, which takes the device-to-null branch.
        /// </summary>
        private void Detach() => Attach(null);
    }
}
