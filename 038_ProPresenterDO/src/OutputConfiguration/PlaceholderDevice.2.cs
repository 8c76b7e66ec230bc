/*
 * Models an output device that stands in for hardware that is not attached, holding only a name, a
 * generated GUID and an editable pixel size. Its size lives in an owned PlaceholderDeviceMode, and
 * resize events from that mode are relayed as data changes and a Bounds notification. Bind keeps
 * the device in two-way sync with an IOutputDisplay entity through Name, Bounds, DeviceMode and
 * DeviceID bindings. Before the first device-to-entity push, it also fills the entity's fixed
 * fields. OnDeserialize restores state from protobuf by writing fields directly, so it raises no
 * change notifications.
 */
using ProPresenter.DO.OutputConfiguration;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using System;
using System.ComponentModel;


namespace ProPresenter.DO.OutputConfiguration;

public class PlaceholderDevice : DeviceBase
{
    public override ObjectBinder<IDevice, IOutputDisplay> Bind(IEntityFactory entityFactory, IOutputDisplay entity)
    {
        ObjectBinder<IDevice, IOutputDisplay> objectBinder = base.Bind(entityFactory, entity);
        // Entity-to-device goes through PlaceholderDeviceName, which also raises Name and
        // data-changed notifications, because Name itself is read-only.
        objectBinder.Bind<PropertyChangedEventArgs, string>((IDevice l) => l.WhenPropertyChanges(nameof(Name)), (IOutputDisplay r) => r.Name.WhenValueChanges, delegate (IDevice l, IOutputDisplay r)
        {
            r.Name.Set(l.Name);
        }, delegate (IOutputDisplay r, IDevice l)
        {
            ((PlaceholderDevice)l).PlaceholderDeviceName = r.Name.Value;
        });
        // The entity rectangle's origin is dropped; only its size flows back into the mode.
        objectBinder.Bind<PropertyChangedEventArgs, Pro.Entity.IGraphics.Types.Rect>((IDevice l) => l.WhenPropertyChanges(nameof(Bounds)), (IOutputDisplay r) => r.Bounds.WhenValueChanges, delegate (IDevice l, IOutputDisplay r)
        {
            r.Bounds.Set(l.Bounds.ToRect());
        }, delegate (IOutputDisplay r, IDevice l)
        {
            Rect<double> rect3 = r.Bounds.Value.ToRectd();
            if (l.DeviceMode is PlaceholderDeviceMode placeholderDeviceMode)
            {
                // Casting truncates toward zero, so a bounds width of 1920.7 becomes 1920. The
                // type check always succeeds here because DeviceMode returns
                // PlaceholderDeviceMode.
                placeholderDeviceMode.Width = (int)rect3.Width;
                placeholderDeviceMode.Height = (int)rect3.Height;
            }
        });
        objectBinder.Bind<PropertyChangedEventArgs, IDisplayMode>((IDevice l) => l.WhenPropertyChanges(nameof(DeviceMode)), (IOutputDisplay r) => r.Mode.WhenValueChanges, delegate (IDevice l, IOutputDisplay r)
        {
            // Each device-side mode change builds a fresh display mode entity, binds the current
            // mode to it, fills it from the mode and registers the binder on it before it is
            // stored on the entity.
            IDisplayMode displayMode = entityFactory.Create<IDisplayMode>();
            ObjectBinder<IDeviceMode, IDisplayMode> objectBinder2 = l.DeviceMode.Bind(entityFactory, displayMode);
            objectBinder2.InitializeRightFromLeft();
            displayMode.RegisterLinkedDisposable(objectBinder2);
            r.Mode.Set(displayMode);
        }, delegate (IOutputDisplay r, IDevice l)
        {
            // In the reverse direction the entity's existing display mode is reused, and the
            // device mode is filled from it.
            ObjectBinder<IDeviceMode, IDisplayMode> objectBinder2 = l.DeviceMode.Bind(entityFactory, r.Mode.Value);
            objectBinder2.InitializeLeftFromRight();
            r.Mode.Value.RegisterLinkedDisposable(objectBinder2);
        });
        objectBinder.Bind<PropertyChangedEventArgs, string>((IDevice l) => l.WhenPropertyChanges(nameof(DeviceID)), (IOutputDisplay r) => r.RenderId.WhenValueChanges, delegate (IDevice l, IOutputDisplay r)
        {
            r.RenderId.Set(l.DeviceID);
        }, delegate (IOutputDisplay r, IDevice l)
        {
            // A RenderId that is not a valid GUID is ignored, so the device keeps its current ID.
            if (Guid.TryParse(r.RenderId.Value, out Guid result))
            {
                ((PlaceholderDevice)l)._deviceID = result;
            }
        });
        // These entity fields have no bindings, so they are written once before the initial
        // device-to-entity copy: the type is Placeholder, the descriptive strings are empty, the
        // mode index is 0 and the format is RGB.
        objectBinder.DoBeforeInitializeRightFromLeft(delegate
        {
            entity.Type.Set(IOutputDisplay.Types.Type.Placeholder);
            entity.Model.Set(Model);
            entity.Serial.Set(Serial);
            entity.DeviceName.Set(DeviceName);
            entity.Vendor.Set(Vendor);
            entity.ModeIndex.Set((uint)ModeIndex);
            entity.RenderFormat.Set(IOutputDisplay.Types.RenderFormat.RGB);
        });
        return objectBinder;
    }
    /// <summary>
    /// Starts as the localized default name until it is renamed or deserialized.
    /// </summary>
    private string _placeholderName = LocalizedStrings.Get("SCREEN_CONFIGURATION_PLACEHOLDER_name");

    /// <summary>
    /// Each new instance gets its own random ID, which deserialization or the RenderId binding can
    /// replace.
    /// </summary>
    private Guid _deviceID = Guid.NewGuid();

    public override DeviceType DeviceType => DeviceType.Placeholder;

    public override string Name => _placeholderName;

    public string PlaceholderDeviceName
    {
        get
        {
            return _placeholderName;
        }
        set
        {
            SetValue(nameof(PlaceholderDeviceName), ref _placeholderName, value, delegate
            {
                OnDataChanged();
                OnPropertyChanged("Name");
            });
        }
    }

    /// <summary>
    /// Always anchored at the origin, so a 1920 x 1080 mode gives a rectangle at (0, 0) with width
    /// 1920 and height 1080.
    /// </summary>
    public override Rect<double> Bounds => new Rect<double>(Vector2<double>.Zero, DeviceMode.Size.Cast<double>());

    public override string Model => string.Empty;

    public override string Serial => string.Empty;

    public override string DeviceName => string.Empty;

    public override string Vendor => string.Empty;

    public override string DeviceID => _deviceID.ToString();

    public override int ModeIndex => 0;

    public override DeviceModeBase DeviceMode => PlaceholderDeviceMode;

    /// <summary>
    /// Reports itself as attached because there is no hardware to detach.
    /// </summary>
    public override bool IsAttached => true;

    public PlaceholderDeviceMode PlaceholderDeviceMode { get; }

    public PlaceholderDevice(Vector2<int> size)
        : this(new PlaceholderDeviceMode(size.X, size.Y))
    {
    }

    /// <summary>
    /// Resizing the mode marks the device's data changed and notifies Bounds, because Bounds is
    /// computed from the mode size.
    /// </summary>
    private PlaceholderDevice(PlaceholderDeviceMode mode)
    {
        PlaceholderDeviceMode = mode;
        PlaceholderDeviceMode.SizeChanged += OnDataChanged;
        PlaceholderDeviceMode.SizeChanged += delegate
        {
            OnPropertyChanged("Bounds");
        };
    }

    protected override void OnDeserialize(OutputDisplay protoOutputDisplay)
    {
        // Fields are assigned directly, so no PropertyChanged or SizeChanged events fire during
        // deserialization.
        _placeholderName = protoOutputDisplay.Name;
        PlaceholderDeviceMode.Deserialize(protoOutputDisplay.Mode, 0);
        if (Guid.TryParse(protoOutputDisplay.RenderId, out Guid result))
        {
            _deviceID = result;
        }
    }

    /// <summary>
    /// The mode size is changed through PlaceholderDeviceMode.Width and Height, so this always
    /// throws.
    /// </summary>
    public override void ChangeMode(DeviceMode mode)
    {
        throw new InvalidOperationException("Changing the mode on a placeholder device is not supported");
    }
}
