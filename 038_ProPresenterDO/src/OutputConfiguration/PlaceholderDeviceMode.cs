/*
 * Holds the width and height of a placeholder display and binds them two-way to an IDisplayMode
 * entity. Every stored width passes through DisplaySize.Displayable with 1920, and every height
 * with 1080, whether it comes from the constructor, the setters, the binder or Deserialize. Only
 * size flows back from the entity; name, refresh rate and interlacing are pushed out, but changes
 * to them on the entity side are ignored. Setter changes raise Size, Name and SizeChanged
 * notifications, which PlaceholderDevice listens to.
 */
using System.Reactive.Linq;

using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;

namespace ProPresenter.DO.OutputConfiguration;

public class PlaceholderDeviceMode : DeviceModeBase
{
    #region Member Data

    private int _width;
    private int _height;

    #endregion
    #region Construction

    public PlaceholderDeviceMode(int width, int height)
    {
        _width = DisplaySize.Displayable(width, 1920);
        _height = DisplaySize.Displayable(height, 1080);
    }

    #endregion
    #region Implementation

    public override ObjectBinder<IDeviceMode, IDisplayMode> Bind(IEntityFactory entityFactory, IDisplayMode right)
    {
        ObjectBinder<IDeviceMode, IDisplayMode> binder = new ObjectBinder<IDeviceMode, IDisplayMode>(this, right);

        binder.Bind(
            l => l.WhenPropertyChanges(nameof(Name)),
            r => r.Name.WhenValueChanges,
            (l, r) => r.Name.Set(l.Name),
            (r, l) => { });

        binder.Bind(
            l => l.WhenPropertyChanges(nameof(Size)),
            r => Observable.Merge(r.Width.WhenValueChanges, r.Height.WhenValueChanges),
            (l, r) =>
            {
                r.Width.Set((uint)l.Size.X);
                r.Height.Set((uint)l.Size.Y);
            },
            (r, l) =>
            {
                PlaceholderDeviceMode modeObj = (PlaceholderDeviceMode)l;

                modeObj.Width = DisplaySize.Displayable(r.Width.Value, 1920);
                modeObj.Height = DisplaySize.Displayable(r.Height.Value, 1080);
            });

        binder.Bind(
            l => l.WhenPropertyChanges(nameof(RefreshRate)),
            r => r.RefreshRate.WhenValueChanges,
            (l, r) => r.RefreshRate.Set(0.0),
            (r, l) => { });

        binder.Bind(
            l => l.WhenPropertyChanges(nameof(Interlaced)),
            r => r.Interlaced.WhenValueChanges,
            (l, r) => r.Interlaced.Set(l.Interlaced),
            (r, l) => { });

        return binder;
    }

    /// <summary>
    /// For example, a width of 1280 and a height of 720 give the name "1280 x 720".
    /// </summary>
    public override string Name => $"{Width} x {Height}";

    public override Vector2<int> Size => new(Width, Height);

    public override double RefreshRate => 0.0;

    public override bool Interlaced => false;

    public int Width
    {
        get => _width;
        set => SetValue(nameof(Width), ref _width, DisplaySize.Displayable(value, 1920), (o, n) => OnSizeChanged());
    }

    public int Height
    {
        get => _height;
        set => SetValue(nameof(Height), ref _height, DisplaySize.Displayable(value, 1080), (o, n) => OnSizeChanged());
    }

    public event Action? SizeChanged;

    private void OnSizeChanged()
    {
        OnPropertyChanged(nameof(Size));
        OnPropertyChanged(nameof(Name));
        SizeChanged?.Invoke();
    }

    protected internal override void Deserialize(DisplayMode mode, int modeIndex)
    {
        // Fields are written directly, so, unlike the setters, no Size, Name or SizeChanged
        // notifications fire. modeIndex is not used.
        _width = DisplaySize.Displayable(mode.Width, 1920);
        _height = DisplaySize.Displayable(mode.Height, 1080);
    }

    #endregion
}
