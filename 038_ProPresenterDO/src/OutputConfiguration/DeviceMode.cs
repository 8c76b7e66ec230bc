/*
 * Represents one output display mode and keeps it in step with an IDisplayMode entity. The mode
 * holds a name, pixel size, refresh rate, interlace flag and mode index. It is built either from a
 * device-reported IVideoMode or from a serialized DisplayMode plus an index supplied by the
 * caller. Bind wires each property to its entity counterpart in both directions. A static helper
 * formats a mode as a compact resolution string.
 */
using System.Reactive;
using System.Reactive.Linq;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using Pro.ssAPI.Devices;

namespace ProPresenter.DO.OutputConfiguration;

using DisplayMode = Pro.SerializationInterop.RVProtoData.DisplayMode;

public class DeviceMode : DeviceModeBase
{
  #region Overrides of DeviceModeBase

  public override ObjectBinder<IDeviceMode, IDisplayMode> Bind(IEntityFactory entityFactory, IDisplayMode right)
  {
    var binder = new ObjectBinder<IDeviceMode,IDisplayMode>(this, right);
    // The entity-to-object callbacks write the backing fields directly because the properties are
    // read-only. The cast is needed because the binder sees this object only as IDeviceMode.
    binder.Bind(l => l.WhenPropertyChanges(nameof(Name)), r => r.Name.WhenValueChanges,
                (l, r) => r.Name.Set(l.Name), (r, l) => ((DeviceMode)l)._name = r.Name.Value);

    // Width and height changes are merged, so a change to either one rebuilds the whole Size
    // vector from both current entity values.
    binder.Bind(l => l.WhenPropertyChanges(nameof(Size)), r => r.Width.WhenValueChanges.Merge(r.Height.WhenValueChanges),
                (l, r) =>
                {
                  r.Width.Set((uint)l.Size.X);
                  r.Height.Set((uint)l.Size.Y);
                },
                (r, l) => ((DeviceMode)l)._size = new Vector2<int>((int)r.Width.Value, (int)r.Height.Value));

    binder.Bind(l => l.WhenPropertyChanges(nameof(RefreshRate)), r => r.RefreshRate.WhenValueChanges,
                (l, r) => r.RefreshRate.Set(l.RefreshRate), (r, l) => ((DeviceMode)l)._refreshRate = r.RefreshRate.Value);

    binder.Bind(l => l.WhenPropertyChanges(nameof(Interlaced)), r => r.Interlaced.WhenValueChanges,
                (l, r) => r.Interlaced.Set(l.Interlaced), (r, l) => ((DeviceMode)l)._interlaced = r.Interlaced.Value);

    return binder;
  }

  public override string Name => _name;

  public override Vector2<int> Size => _size;

  public override double RefreshRate => _refreshRate;

  public override bool Interlaced => _interlaced;

  public virtual int ModeIndex => _modeIndex;

  #endregion

  #region Fields

  private string _name = string.Empty;

  private Vector2<int> _size;

  private double _refreshRate;

  private bool _interlaced;

  private int _modeIndex;

  #endregion

  public DeviceMode(IVideoMode videoMode)
  {
    _name = videoMode.Name;
    _size = videoMode.Size;
    _refreshRate = videoMode.Frequency;
    _interlaced = videoMode.Interlaced;
    _modeIndex = videoMode.ModeIndex;
  }

  public DeviceMode(DisplayMode mode, int modeIndex) => Deserialize(mode, modeIndex);

  public static string GenerateNDIModeName(DisplayMode mode)
  {
    if (mode is null) return string.Empty;

    var builder = new System.Text.StringBuilder();
    builder.Append(mode.Width);
    builder.Append("x");
    builder.Append(mode.Height);
    builder.Append(mode.Interlaced ? "i" : "p");
    // Interlaced modes show the doubled rate: 1920x1080 interlaced at 25 gives 1920x1080i50, and
    // progressive at 60 gives 1920x1080p60.
    builder.Append(mode.Interlaced ? mode.RefreshRate * 2 : mode.RefreshRate);

    return builder.ToString();
  }

  protected internal override void Deserialize(DisplayMode mode, int modeIndex)
  {
    _name = mode.Name;
    _size = new Vector2<int>((int)mode.Width, (int)mode.Height);
    _refreshRate = mode.RefreshRate;
    _interlaced = mode.Interlaced;
    // The index comes from the caller, not from the DisplayMode.
    _modeIndex = modeIndex;
  }
}
