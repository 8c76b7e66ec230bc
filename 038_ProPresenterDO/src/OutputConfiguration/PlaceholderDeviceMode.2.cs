/*
 * Represents the display mode of a placeholder device: a freely settable width and height, with a
 * refresh rate of 0 and no interlacing. Setting Width or Height through the properties raises Size
 * and Name notifications plus a SizeChanged event, which the owning device listens to. Bind
 * creates a binder to an IDisplayMode entity. In it, only Size syncs in both directions, and Name,
 * RefreshRate and Interlaced go only from the mode to the entity.
 */
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using System;
using System.ComponentModel;
using System.Reactive.Linq;

namespace ProPresenter.DO.OutputConfiguration;

using DisplayMode = Pro.SerializationInterop.RVProtoData.DisplayMode;

public class PlaceholderDeviceMode : DeviceModeBase
{
    private int _width;

    private int _height;


    public override ObjectBinder<IDeviceMode, IDisplayMode> Bind(IEntityFactory entityFactory, IDisplayMode right)
    {
        ObjectBinder<IDeviceMode, IDisplayMode> objectBinder = new ObjectBinder<IDeviceMode, IDisplayMode>(this, right);
        // The entity-to-mode handler is empty because Name is derived from the size.
        objectBinder.Bind<PropertyChangedEventArgs, string>((IDeviceMode l) => l.WhenPropertyChanges("Name"), (IDisplayMode r) => r.Name.WhenValueChanges, delegate (IDeviceMode l, IDisplayMode r)
        {
            r.Name.Set(l.Name);
        }, delegate (IDisplayMode r, IDeviceMode l)
        {
        });
        // The entity side merges the Width and Height streams, so a change to either one triggers
        // the copy back.
        objectBinder.Bind<PropertyChangedEventArgs, uint>((IDeviceMode l) => l.WhenPropertyChanges("Size"), (IDisplayMode r) => r.Width.WhenValueChanges.Merge(r.Height.WhenValueChanges), delegate (IDeviceMode l, IDisplayMode r)
        {
            r.Width.Set((uint)l.Size.X);
            r.Height.Set((uint)l.Size.Y);
        }, delegate (IDisplayMode r, IDeviceMode l)
        {
            ((PlaceholderDeviceMode)l).Width = (int)r.Width.Value;
            ((PlaceholderDeviceMode)l).Height = (int)r.Height.Value;
        });
        objectBinder.Bind<PropertyChangedEventArgs, double>((IDeviceMode l) => l.WhenPropertyChanges("RefreshRate"), (IDisplayMode r) => r.RefreshRate.WhenValueChanges, delegate (IDeviceMode l, IDisplayMode r)
        {
            // Always writes 0.0, which matches the RefreshRate override.
            r.RefreshRate.Set(0.0);
        }, delegate (IDisplayMode r, IDeviceMode l)
        {
        });
        objectBinder.Bind<PropertyChangedEventArgs, bool>((IDeviceMode l) => l.WhenPropertyChanges("Interlaced"), (IDisplayMode r) => r.Interlaced.WhenValueChanges, delegate (IDeviceMode l, IDisplayMode r)
        {
            r.Interlaced.Set(l.Interlaced);
        }, delegate (IDisplayMode r, IDeviceMode l)
        {
        });
        return objectBinder;
    }

    #region DeviceModeBase Implementation

    /// <summary>
    /// Formats as, for example, "1920 x 1080".
    /// </summary>
    public override string Name => $"{Width} x {Height}";

    public override Vector2<int> Size => new Vector2<int>(Width, Height);

    public override double RefreshRate => 0.0;

    public override bool Interlaced => false;

    #endregion

    public int Width
    {
        get
        {
            return _width;
        }
        set
        {
            // The callback notifies Size, Name and SizeChanged because all three are derived from
            // the width.
            SetValue(nameof(Width), ref _width, value, delegate
            {
                OnSizeChanged();
            });
        }
    }

    public int Height
    {
        get
        {
            return _height;
        }
        set
        {
            SetValue(nameof(Height), ref _height, value, delegate
            {
                OnSizeChanged();
            });
        }
    }

    public event Action SizeChanged;

    /// <summary>
    /// The initial size is stored without raising notifications.
    /// </summary>
    public PlaceholderDeviceMode(int width, int height)
    {
        _width = width;
        _height = height;
    }

    private void OnSizeChanged()
    {
        OnPropertyChanged("Size");
        OnPropertyChanged("Name");
        this.SizeChanged?.Invoke();
    }

    /// <summary>
    /// The modeIndex argument is not used. Fields are set directly, so SizeChanged is not raised
    /// and the owning device is not notified.
    /// </summary>
    protected internal override void Deserialize(DisplayMode mode, int modeIndex)
    {
        _width = (int)mode.Width;
        _height = (int)mode.Height;
    }
}
