/*
 * Defines the common contract for output display modes. It covers a read-only name, size, refresh
 * rate and interlace flag, a binder factory, and conversion to and from the serialized
 * DisplayMode.
 */
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.OutputConfiguration;

using DisplayMode = Pro.SerializationInterop.RVProtoData.DisplayMode;

public abstract class DeviceModeBase : NotifyPropertyChangedBase, IDeviceMode
{
  #region Properties

  public abstract ObjectBinder<IDeviceMode, IDisplayMode> Bind(IEntityFactory entityFactory, IDisplayMode right);

  public abstract string Name { get; }

  public abstract Vector2<int> Size { get; }

  public abstract double RefreshRate { get; }

  public abstract bool Interlaced { get; }

  #endregion

  protected internal abstract void Deserialize(DisplayMode mode, int modeIndex);

  /// <summary>
  /// Writes the four mode values, with the size cast to unsigned. No mode index is written, so
  /// Deserialize must be given one separately.
  /// </summary>
  protected internal virtual DisplayMode Serialize() =>
    new()
    {
      Name = Name,
      Width = (uint)Size.X,
      Height = (uint)Size.Y,
      RefreshRate = RefreshRate,
      Interlaced = Interlaced,
    };
}
