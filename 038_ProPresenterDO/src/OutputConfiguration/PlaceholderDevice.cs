/*
 * Models an output display with no hardware behind it: a named, resizable screen whose size lives
 * in a PlaceholderDeviceMode and whose ID is a Guid. The constructor wires the mode's SizeChanged
 * event so that resizing reports data and Bounds changes on the device. Bind returns a two-way
 * binder to an IOutputDisplay entity covering name, bounds, mode and render ID. OnDeserialize
 * restores name, size and ID from a proto record without raising change notifications.
 */
using System.Reactive.Linq;

using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Factory;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.OutputConfiguration;

public class PlaceholderDevice : DeviceBase
{
    #region Member Data

    private string _placeholderName = Pro.Localization.LocalizedStrings.Get("SCREEN_CONFIGURATION_PLACEHOLDER_name");
    /// <summary>
    /// Each new instance gets a fresh random ID. OnDeserialize or the RenderId binding replaces it
    /// only when the stored text parses as a Guid.
    /// </summary>
    private Guid _deviceID = Guid.NewGuid();

    #endregion
    #region Construction

    public PlaceholderDevice(Vector2<int> size) : this(new PlaceholderDeviceMode(size.X, size.Y)) { }

    private PlaceholderDevice(PlaceholderDeviceMode mode)
    {
        PlaceholderDeviceMode = mode;
        // Both handlers run on each Width or Height change, so listeners re-read Bounds, which is
        // derived from the mode's size.
        PlaceholderDeviceMode.SizeChanged += OnDataChanged;
        PlaceholderDeviceMode.SizeChanged += () => OnPropertyChanged(nameof(Bounds));
    }

    #endregion
    #region Implementation

    public override ObjectBinder<IDevice, IOutputDisplay> Bind(IEntityFactory entityFactory, IOutputDisplay entity)
    {
        ObjectBinder<IDevice, IOutputDisplay> binder = base.Bind(entityFactory, entity);

        // Entity-to-device writes go through PlaceholderDeviceName so that its setter raises the
        // data and Name notifications.
        binder.Bind(
            l => l.WhenPropertyChanges(nameof(Name)),
            r => r.Name.WhenValueChanges,
            (l, r) => r.Name.Set(l.Name),
            (r, l) => ((PlaceholderDevice)l).PlaceholderDeviceName = r.Name.Value);

        binder.Bind(
            l => l.WhenPropertyChanges(nameof(Bounds)),
            r => r.Bounds.WhenValueChanges,
            (l, r) => r.Bounds.Set(l.Bounds.ToRect()),
            (r, l) =>
            {
                // The int casts truncate, so a width of 1280.9 becomes 1280. The entity's origin
                // is dropped because Bounds always starts at zero.
                Rect<double> bounds = r.Bounds.Value.ToRectd();

                if (l.DeviceMode is PlaceholderDeviceMode mode)
                {
                    mode.Width = (int)bounds.Width;
                    mode.Height = (int)bounds.Height;
                }
            });

        binder.Bind(
            l => l.WhenPropertyChanges(nameof(DeviceMode)),
            r => r.Mode.WhenValueChanges,
            (l, r) =>
            {
                // A new entity mode is created and bound on each device mode change. Linking the
                // binder as a disposable of that mode ties the binder's lifetime to it.
                IDisplayMode mode = entityFactory.Create<IDisplayMode>();

                ObjectBinder<IDeviceMode, IDisplayMode> modeBinder = l.DeviceMode.Bind(entityFactory, mode);
                modeBinder.InitializeRightFromLeft();

                mode.RegisterLinkedDisposable(modeBinder);

                r.Mode.Set(mode);
            },
            (r, l) =>
            {
                // Binds the entity's existing mode and initializes the device mode from it; an
                // unparsable RenderId below likewise leaves the current ID unchanged.
                ObjectBinder<IDeviceMode, IDisplayMode> modeBinder = l.DeviceMode.Bind(entityFactory, r.Mode.Value);
                modeBinder.InitializeLeftFromRight();

                r.Mode.Value.RegisterLinkedDisposable(modeBinder);
            });

        binder.Bind(
            l => l.WhenPropertyChanges(nameof(DeviceID)),
            r => r.RenderId.WhenValueChanges,
            (l, r) => r.RenderId.Set(l.DeviceID),
            (r, l) =>
            {
                if (Guid.TryParse(r.RenderId.Value, out Guid guid))
                {
                    ((PlaceholderDevice)l)._deviceID = guid;
                }
            }).DoBeforeInitializeRightFromLeft(() =>
            {
                // These fields get no ongoing binding. They are written once before the first
                // device-to-entity push.
                entity.Type.Set(IOutputDisplay.Types.Type.Placeholder);
                entity.Model.Set(Model);
                entity.Serial.Set(Serial);
                entity.DeviceName.Set(DeviceName);
                entity.Vendor.Set(Vendor);
                entity.ModeIndex.Set((uint)ModeIndex);
                entity.RenderFormat.Set(default(IOutputDisplay.Types.RenderFormat));
            });

        return binder;
    }

    public override DeviceType DeviceType => DeviceType.Placeholder;

    public override string Name => _placeholderName;

    public string PlaceholderDeviceName
    {
        get => _placeholderName;
        set => SetValue(nameof(PlaceholderDeviceName), ref _placeholderName, value, (o, n) =>
        {
            OnDataChanged();
            OnPropertyChanged(nameof(Name));
        });
    }

    /// <summary>
    /// A 1280 x 720 mode gives a rect at 0,0 with width 1280 and height 720.
    /// </summary>
    public override Rect<double> Bounds => new(Vector2<double>.Zero, DeviceMode.Size.Cast<double>());

    public override string Model => string.Empty;

    public override string Serial => string.Empty;

    public override string DeviceName => string.Empty;

    public override string Vendor => string.Empty;

    public override string DeviceID => _deviceID.ToString();

    public override int ModeIndex => 0;

    public override DeviceModeBase DeviceMode => PlaceholderDeviceMode;

    public override bool IsAttached => true;

    public PlaceholderDeviceMode PlaceholderDeviceMode { get; }

    protected override void OnDeserialize(OutputDisplay protoOutputDisplay)
    {
        _placeholderName = protoOutputDisplay.Name;
        // The mode index argument is always 0.
        PlaceholderDeviceMode.Deserialize(protoOutputDisplay.Mode, 0);

        if (Guid.TryParse(protoOutputDisplay.RenderId, out Guid guid))
        {
            _deviceID = guid;
        }
    }

    /// <summary>
    /// A placeholder is resized through PlaceholderDeviceMode.Width and Height instead.
    /// </summary>
    public override void ChangeMode(DeviceMode mode) => throw new InvalidOperationException("Changing the mode on a placeholder device is not supported");

    #endregion
}
