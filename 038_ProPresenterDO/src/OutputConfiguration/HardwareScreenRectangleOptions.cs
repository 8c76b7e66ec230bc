#pragma warning disable CS0169

using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using Pro.Localization;
using Pro.Common.Mathematics;
using CommunityToolkit.Mvvm.ComponentModel;
using static Pro.Common.Mathematics.MathHelper;

namespace ProPresenter.DO.OutputConfiguration;

/// <summary>
/// Represents the hardware configuration properties of a display target, including
/// the physical device and the location of the subrect within that device's full-screen.
/// </summary>
public partial class HardwareScreenRectangleOptions : ObservableObject, Pro.Common.Components.ICloneable<HardwareScreenRectangleOptions>, IOutputSizeProvider
{
#region Public Properties

	/// <summary>
	/// Gets the friendly name of the output device.
	/// </summary>
	public string OutputName
	{
		get
		{
			if (!OutputDevice?.IsAttached ?? true)
			{
				return LocalizedStrings.Get("SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_UNCONFIGURED_title");
			}
			return OutputDevice.Name;
		}
	}

	/// <summary>
	/// Gets the pixel size of this configuration. This is the underlying device's screen size.
	/// </summary>
	public Vector2<double> OutputSize
	{
		get
		{
			if (!OutputDevice?.IsAttached ?? true)
			{
				return DisplaySize.DefaultSize;
			}
			return OutputDevice.DeviceMode.Size.Cast<double>();
		}
	}

	/// <summary>
	/// Gets whether an output device has been assigned to this configuration rectangle.
	/// </summary>
	public bool IsConfigured => OutputDevice != null && OutputDevice.IsAttached;

#endregion
#region Public Events

	/// <summary>
	/// An event that occurs after any properties on <see cref="OutputDevice"/> are updated.
	/// </summary>
	public event System.Action OutputDataChanged;

	/// <summary>
	/// An event that occurs after <see cref="OutputDevice"/> has changed.
	/// </summary>
	public event System.Action<IDevice, IDevice> OutputDeviceChanged;

#endregion

	/// <summary>
	/// Re-entrancy guard. UpdateSubrect sets Subrect, which runs UpdateSubrectTarget.
	/// UpdateSubrectTarget sets the mode and index, which run UpdateSubrect. Without the flag, each
	/// would undo or recurse into the other.
	/// </summary>
	private bool _subrectUpdateInProgress = false;
	private bool _deviceNotificationsAttached = true;

#region Constructors

	/// <summary>
	/// Constructs a new instance of <see cref="HardwareScreenRectangleOptions"/>.
	/// </summary>
	public HardwareScreenRectangleOptions()
	{
		// No device is set yet, so the initial tile is based on DisplaySize.DefaultSize.
		UpdateSubrect();
	}

#endregion
#region Public Methods

	/// <summary>
	/// Creates a deep clone of this <see cref="ScreenRectangle"/>.
	/// NOTE: This will retain a reference to the underlying <see cref="OutputDevice"/>, because
	/// it's cloned to track changes to the actual device's properties.
	/// </summary>
	/// <returns>A new <see cref="ScreenRectangle"/> clone that shares the same underlying <see cref="OutputDevice"/></returns>
	public HardwareScreenRectangleOptions Clone()
	{
		// OutputDevice is assigned first, so the clone subscribes to the shared device. Subrect is
		// copied last, which keeps a Custom rectangle.
		return new HardwareScreenRectangleOptions
		{
			OutputDevice = OutputDevice,
			SubrectTargetMode = SubrectTargetMode,
			SubrectTargetIndex = SubrectTargetIndex,
			Subrect = Subrect,
		};
	}

	internal void DetachDeviceNotifications()
	{
		// Both flags make detach and reattach idempotent, so handlers are never removed or added
		// twice.
		if (!_deviceNotificationsAttached)
		{
			return;
		}

		_deviceNotificationsAttached = false;

		if (OutputDevice is IDevice device)
		{
			device.PropertyChanged -= OutputDevice_PropertyChanged;
			device.DataChanged -= NotifyOutputDataChanged;
		}
	}

	internal void ReattachDeviceNotifications()
	{
		if (_deviceNotificationsAttached)
		{
			return;
		}

		_deviceNotificationsAttached = true;

		if (OutputDevice is IDevice device)
		{
			device.PropertyChanged += OutputDevice_PropertyChanged;
			device.DataChanged += NotifyOutputDataChanged;
			// Changes raised while detached were missed, so a Bounds change is replayed to
			// recompute the Subrect and OutputSize.
			OutputDevice_PropertyChanged(device, new System.ComponentModel.PropertyChangedEventArgs("Bounds"));
			OnPropertyChanged(nameof(IsConfigured));
			OnPropertyChanged(nameof(OutputName));
		}
	}

#endregion
#region Private Methods

	private void OutputDevice_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
	{
		switch (e.PropertyName)
		{
			case nameof(IDevice.Name):
				OnPropertyChanged(nameof(OutputName));
				break;
			case nameof(IDevice.IsAttached):
				UpdateSubrect();
				OnPropertyChanged(nameof(OutputName));
				OnPropertyChanged(nameof(OutputSize));
				OnPropertyChanged(nameof(IsConfigured));
				break;
			case nameof(IDevice.DeviceMode):
			case nameof(IDevice.Bounds):
				UpdateSubrect();
				OnPropertyChanged(nameof(OutputSize));
				break;
		}
	}

#endregion

	private void NotifyOutputDataChanged()
	{
		OutputDataChanged?.Invoke();
	}

	private void NotifyOutputDeviceChanged(IDevice oldDevice, IDevice newDevice)
	{
		OutputDeviceChanged?.Invoke(oldDevice, newDevice);
	}

	private void UpdateSubrect()
	{
		// In Custom mode the Subrect is set directly and never derived, so device or size changes
		// leave it untouched.
		if (_subrectUpdateInProgress || SubrectTargetMode == SubrectTargetMode.Custom)
		{
			return;
		}
		_subrectUpdateInProgress = true;

		int rows = GetSubrectRowCount(SubrectTargetMode);
		int columns = GetSubrectColumnCount(SubrectTargetMode);
		// Example: ThreeByOne with index 2 on 1920x1080 gives row 0 and column 2, so the tile is
		// 640x1080 at (1280, 0).
		int row = (int)System.Math.Floor((double)SubrectTargetIndex / (double)columns);
		int column = SubrectTargetIndex.Mod(columns);

		// With no attached device, OutputSize falls back to DisplaySize.DefaultSize, so a tile is
		// still computed.
		Vector2<double> size = OutputSize.ComponentwiseQuotient(new Vector2<double>(columns, rows));
		Vector2<double> pos = size.ComponentwiseProduct(new Vector2<double>(column, row));

		Subrect = new Rect<double>(pos, size);

		_subrectUpdateInProgress = false;
	}

	private void UpdateSubrectTarget()
	{
		if (_subrectUpdateInProgress || SubrectTargetMode == SubrectTargetMode.Custom)
		{
			return;
		}
		_subrectUpdateInProgress = true;

		Vector2<double> subrectWidthScalar = Subrect.Size.ComponentwiseQuotient(OutputSize);
		SubrectTargetMode? targetMode = null;
		foreach (SubrectTargetMode mode in System.Enum.GetValues<SubrectTargetMode>()
			.Where(s => s != SubrectTargetMode.Custom)
		)
		{
			Vector2<double> scalar = GetSubrectScalar(mode);
			// Exact double comparison. A size that divides to something other than exactly the
			// mode's scalar falls through to Custom.
			if (subrectWidthScalar == scalar)
			{
				// The !targetMode.HasValue test ends the column loop once the inner loop's break
				// has found a match.
				for (int column = 0; column < GetSubrectColumnCount(mode) && !targetMode.HasValue; column++)
				{
					for (int row = 0; row < GetSubrectRowCount(mode); row++)
					{
						// The position must be a whole-tile multiple of the size, i.e. aligned to
						// the grid.
						if (Subrect.Size.ComponentwiseProduct(new Vector2<double>(column, row)) == Subrect.Position)
						{
							targetMode = mode;
							break;
						}
					}
				}
				if (targetMode.HasValue)
				{
					break;
				}
			}
		}
		SubrectTargetMode = targetMode ?? SubrectTargetMode.Custom;

		if (SubrectTargetMode != SubrectTargetMode.Custom && SubrectTargetMode != SubrectTargetMode.Full)
		{
			// Example: TwoByTwo with position (960, 540) and size (960, 540) gives origin (1, 1),
			// which is index 1 + 1 * 2 = 3.
			Vector2<int> relativeSubrectOrigin = Subrect.Position.ComponentwiseQuotient(Subrect.Size).Cast<int>();
			int columns = GetSubrectColumnCount(SubrectTargetMode);
			SubrectTargetIndex = relativeSubrectOrigin.X + relativeSubrectOrigin.Y * columns;
		}
		else
		{
			// Full has a single tile, and Custom has no tile grid, so both use index 0.
			SubrectTargetIndex = 0;
		}

		_subrectUpdateInProgress = false;
	}

	private static Vector2<double> GetSubrectScalar(SubrectTargetMode mode)
	{
		switch (mode)
		{
			case SubrectTargetMode.TwoByOne:
				return Vector2Helper.Create(0.5, 1);
			case SubrectTargetMode.TwoByTwo:
				return Vector2Helper.Create(0.5, 0.5);
			case SubrectTargetMode.ThreeByOne:
				return Vector2Helper.Create(1.0 / 3, 1);
			case SubrectTargetMode.Full:
				return Vector2<double>.One;
			default:
				// Custom has no fixed scalar. Callers filter it out before calling.
				throw new System.NotSupportedException();
		}
	}

	private static int GetSubrectRowCount(SubrectTargetMode mode)
	{
		switch (mode)
		{
			case SubrectTargetMode.Full:
			case SubrectTargetMode.TwoByOne:
			case SubrectTargetMode.ThreeByOne:
				return 1;
			case SubrectTargetMode.TwoByTwo:
				return 2;
			default:
				throw new System.NotSupportedException();
		}
	}

	private static int GetSubrectColumnCount(SubrectTargetMode mode)
	{
		switch (mode)
		{
			case SubrectTargetMode.TwoByOne:
			case SubrectTargetMode.TwoByTwo:
				return 2;
			case SubrectTargetMode.ThreeByOne:
				return 3;
			case SubrectTargetMode.Full:
				return 1;
			default:
				throw new System.NotSupportedException();
		}
	}

#region Auto Properties

	/// <summary>
	/// Gets or sets the rectangle that this <see cref="ScreenRectangle"/> occupies
	/// within the current output's bounds.
	/// </summary>
	[ObservableProperty]
	private Rect<double> _subrect = Rect<double>.Empty;

	/// <summary>
	/// Gets or sets the underlying output device of this screen rectangle.
	/// </summary>
	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(OutputName))]
	[NotifyPropertyChangedFor(nameof(IsConfigured))]
	[NotifyPropertyChangedFor(nameof(OutputSize))]
	private IDevice _outputDevice;

	[ObservableProperty]
	private SubrectTargetMode _subrectTargetMode;

	[ObservableProperty]
	private int _subrectTargetIndex;

	[ObservableProperty]
	private bool _isConflicting;

#endregion

#region Events

	partial void OnSubrectChanged(Rect<double> value)
	{
		UpdateSubrectTarget();
	}

	partial void OnOutputDeviceChanged(IDevice oldValue, IDevice newValue)
	{
		if (oldValue is not null)
		{
			oldValue.PropertyChanged -= OutputDevice_PropertyChanged;
			oldValue.DataChanged -= NotifyOutputDataChanged;
		}
		// While notifications are detached, the new device is not subscribed.
		// ReattachDeviceNotifications subscribes whatever device is current at that point.
		if (newValue is not null && _deviceNotificationsAttached)
		{
			newValue.PropertyChanged += OutputDevice_PropertyChanged;
			newValue.DataChanged += NotifyOutputDataChanged;
		}

		// The Subrect is recomputed for the new device's size before the events are raised, so
		// handlers see the updated tile.
		UpdateSubrect();
		NotifyOutputDataChanged();
		NotifyOutputDeviceChanged(oldValue, newValue);
	}

	partial void OnSubrectTargetModeChanged(SubrectTargetMode value)
	{
		// If setting to a preset subrect, reset index to 0
		if (SubrectTargetIndex != 0)
		{
			// Setting the index runs UpdateSubrect through OnSubrectTargetIndexChanged. Returning
			// here avoids a second update.
			SubrectTargetIndex = 0;
			return;
		}
		// If just setting the mode again, just refresh the subrect after e.g. display orientation changes
		UpdateSubrect();
	}

	partial void OnSubrectTargetIndexChanged(int value)
	{
		UpdateSubrect();
	}

#endregion
}
