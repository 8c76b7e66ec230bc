/*
 * Models one screen of an output arrangement and keeps three forms of it in step: the live object,
 * the serialized screen and the bound entity. Property setters and the change events of the main
 * and alpha outputs, colour adjustment, corner pinning and blend compensation all end in
 * ScreenChanged, so a listener hears one event for any change. Subrects are stored as fractions of
 * the output size and scaled back on restore, and restored devices are bound to their stored
 * displays. Clone and CaptureConfiguration are built on CopyConfigurationFrom.
 */
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Factory;
using System.Reactive;
using System.Reactive.Linq;
using OutputDisplay = Pro.SerializationInterop.RVProtoData.OutputDisplay;
using ProtoScreen = Pro.SerializationInterop.RVProtoData.Screen;

namespace ProPresenter.DO.OutputConfiguration;

/// <summary>
/// One output position of a screen arrangement: where it sits in the arrangement, the device
/// (and part of it) that shows it, an optional alpha key output, and its colour, corner-pinning and
/// blend settings.
/// </summary>
public class Screen : NotifyPropertyChangedBase
{
	/// <summary>
	/// Each new screen gets a fresh ID; Clone keeps the source's ID only when asked, and
	/// Deserialize and the entity binding can replace it.
	/// </summary>
	private Guid _id = Guid.NewGuid();
	private Rect<double> _bounds;
	private double _rotation;
	private bool _isAspectRatioLocked;
	private AlphaBlendMode _alphaBlendMode;

	/// <summary>
	/// Property initializers have already created MainOutput, so CornerPinning can be built on it
	/// here. A device change on the main output is re-raised as MainOutputDevice and a subrect
	/// change raises MainOutputSizeChanged; the other handlers forward every settings change to
	/// ScreenChanged.
	/// </summary>
	public Screen() {
		CornerPinning = new CornerPinningOptions(MainOutput);
		MainOutput.PropertyChanged += (_, e) => {
			if (e.PropertyName == nameof(HardwareScreenRectangleOptions.OutputDevice))
				OnPropertyChanged(nameof(MainOutputDevice));
			if (e.PropertyName == nameof(HardwareScreenRectangleOptions.Subrect))
				MainOutputSizeChanged?.Invoke();
		};
		MainOutput.OutputDataChanged += OnScreenChanged;
		AlphaOutput.OutputDataChanged += OnScreenChanged;
		ColorAdjustment.ColorAdjustmentChanged += _ => OnScreenChanged();
		CornerPinning.CornerPinningChanged += _ => OnScreenChanged();
		BlendCompensation.BlendCompensationChanged += _ => OnScreenChanged();
	}

	/// <summary>Raised when the main output's subrect, and so the screen's natural size, changes.</summary>
	public event Action? MainOutputSizeChanged;

	public event Action<Screen>? ScreenChanged;

	public Guid ID {
		get => _id;
		private set => SetValue(ref _id, value);
	}

	/// <summary>
	/// The only public way to set the ID, since the property setter is private.
	/// </summary>
	public void SetId(Guid id) => ID = id;

	public Rect<double> Bounds {
		get => _bounds;
		set => SetValue(ref _bounds, value, OnScreenChanged);
	}

	public double Rotation {
		get => _rotation;
		set => SetValue(ref _rotation, value, OnScreenChanged);
	}

	public bool IsAspectRatioLocked {
		get => _isAspectRatioLocked;
		set => SetValue(ref _isAspectRatioLocked, value, OnScreenChanged);
	}

	public AlphaBlendMode AlphaBlendMode {
		get => _alphaBlendMode;
		set => SetValue(ref _alphaBlendMode, value, OnScreenChanged);
	}

	/// <summary>Set while the arrangement applies a size read from the stored entity.</summary>
	internal bool IsApplyingEntitySize { get; set; }

	public HardwareScreenRectangleOptions MainOutput { get; } = new();

	public HardwareScreenRectangleOptions AlphaOutput { get; } = new();

	public IDevice? MainOutputDevice => MainOutput.OutputDevice;

	public Vector2<double> OutputSize => MainOutput.OutputSize;

	public IEnumerable<HardwareScreenRectangleOptions> HardwareRectangles => [MainOutput, AlphaOutput];

	public ColorAdjustmentOptions ColorAdjustment { get; } = new();

	public CornerPinningOptions CornerPinning { get; }

	public BlendCompensationOptions BlendCompensation { get; } = new();

	/// <summary>
	/// None without an alpha blend mode or alpha device; Self when the key goes to the main output's
	/// own device, Other when it goes to another device.
	/// </summary>
	public AlphaKeyOutputDevice GetAlphaKeyOutputDevice()
		=> AlphaBlendMode == AlphaBlendMode.None || AlphaOutput.OutputDevice is null ? AlphaKeyOutputDevice.None
			: ReferenceEquals(AlphaOutput.OutputDevice, MainOutput.OutputDevice) ? AlphaKeyOutputDevice.Self
			: AlphaKeyOutputDevice.Other;

	private void OnScreenChanged() => ScreenChanged?.Invoke(this);

	/// <summary>
	/// Copies the output assignments and the colour, corner-pinning, blend and alpha settings of
	/// another screen; the bounds too when <paramref name="includeBounds"/> is set.
	/// </summary>
	public void CopyConfigurationFrom(Screen other, bool includeBounds) {
		// Each assignment runs through the target's setters, so ScreenChanged can fire several
		// times during one copy; each output gets its device before its subrect.
		CopyOutput(other.MainOutput, MainOutput);
		CopyOutput(other.AlphaOutput, AlphaOutput);
		// Colour adjustment is copied by a serialize and deserialize round trip rather than member
		// by member.
		ColorAdjustment.Deserialize(other.ColorAdjustment.Serialize());
		CornerPinning.CopyProperties(other.CornerPinning);
		// Only the black level of the blend compensation is copied.
		BlendCompensation.BlackLevel = other.BlendCompensation.BlackLevel;
		AlphaBlendMode = other.AlphaBlendMode;
		Rotation = other.Rotation;
		IsAspectRatioLocked = other.IsAspectRatioLocked;
		if (includeBounds)
			Bounds = other.Bounds;
	}

	/// <summary>
	/// The device is shared, not duplicated: both screens then hold the same device instance, which
	/// is what the ReferenceEquals test in GetAlphaKeyOutputDevice compares.
	/// </summary>
	private static void CopyOutput(HardwareScreenRectangleOptions from, HardwareScreenRectangleOptions to) {
		to.OutputDevice = from.OutputDevice;
		to.SubrectTargetMode = from.SubrectTargetMode;
		to.SubrectTargetIndex = from.SubrectTargetIndex;
		to.Subrect = from.Subrect;
	}

	public Screen Clone(bool preserveId = false) {
		// A new Screen has its own new ID, so without preserveId the clone is a distinct screen
		// with the same configuration and bounds.
		var clone = new Screen();
		clone.CopyConfigurationFrom(this, true);
		if (preserveId)
			clone.ID = ID;
		return clone;
	}

	/// <summary>The returned action puts the current configuration back on this screen.</summary>
	public Action CaptureConfiguration() {
		// The snapshot is a separate clone, so later edits to this screen do not reach it; the
		// returned action copies it back with bounds, but never the ID, because
		// CopyConfigurationFrom does not copy it.
		Screen saved = Clone(preserveId: true);
		return () => CopyConfigurationFrom(saved, true);
	}

	/// <summary>
	/// No main device writes no display, and the alpha device block is written only when an alpha
	/// device is set; both subrects go out as unit rectangles.
	/// </summary>
	public ProtoScreen Serialize()
		=> new() {
			Uuid = ID.ToUUID(),
			Bounds = Bounds.ToProtoRect(),
			OutputDisplay = MainOutput.OutputDevice?.Serialize(),
			SubscreenUnitRect = ToUnitRect(MainOutput).ToProtoRect(),
			Rotation = Rotation,
			AspectRatioLocked = IsAspectRatioLocked,
			CornerPinningEnabled = CornerPinning.IsEnabled,
			CornerValues = CornerPinning.Serialize(),
			ColorAdjustment = ColorAdjustment.Serialize(),
			BlendCompensation = BlendCompensation.Serialize(),
			AlphaSettings = new() {
				Mode = AlphaBlendMode.ToProto(),
				AlphaDevice = AlphaOutput.OutputDevice is { } alphaDevice
					? new() { Display = alphaDevice.Serialize(), SubscreenUnitRect = ToUnitRect(AlphaOutput).ToProtoRect() }
					: null,
			},
		};

	/// <summary>The subrect as a fraction of the output's size, so it survives a change of resolution.</summary>
	private static Rect<double> ToUnitRect(HardwareScreenRectangleOptions output)
		=> new(output.Subrect.Position.ComponentwiseQuotient(output.OutputSize), output.Subrect.Size.ComponentwiseQuotient(output.OutputSize));

	/// <summary>
	/// Placeholder displays get a new placeholder device filled from the display, NDI, custom and
	/// Syphon displays become soft devices, and every other type a physical device. The device is
	/// assigned before the subrect, so the unit rectangle is scaled by OutputSize as it reads after
	/// that assignment. For example, a unit rectangle at (0.5, 0) of size (0.5, 1) on a 1920 by
	/// 1080 output gives a subrect at (960, 0) of size 960 by 1080. Without a unit rectangle the
	/// subrect stays as it was.
	/// </summary>
	private static void Restore(HardwareScreenRectangleOptions output, OutputDisplay? display, Pro.SerializationInterop.RVProtoData.Graphics.Types.Rect? unitRect) {
		output.OutputDevice = display?.Type switch {
			null => null,
			OutputDisplay.Types.Type.Placeholder => FromProto(new PlaceholderDevice(default), display),
			OutputDisplay.Types.Type.Ndi or OutputDisplay.Types.Type.Custom or OutputDisplay.Types.Type.Syphon => SoftDevice.FromProtoOutputDisplay(display),
			_ => PhysicalDevice.FromProtoOutputDisplay(display),
		};
		if (unitRect is not null) {
			Rect<double> unit = unitRect.ToRect();
			output.Subrect = new Rect<double>(unit.Position.ComponentwiseProduct(output.OutputSize), unit.Size.ComponentwiseProduct(output.OutputSize));
		}
	}

	private static IDevice FromProto(DeviceBase device, OutputDisplay display) {
		device.Deserialize(display);
		return device;
	}

	/// <summary>Devices are restored from the stored displays: physical and soft devices are shared per render ID.</summary>
	public void Deserialize(ProtoScreen screen) {
		// A null screen leaves everything unchanged.
		if (screen is null)
			return;
		Restore(MainOutput, screen.OutputDisplay, screen.SubscreenUnitRect);
		Restore(AlphaOutput, screen.AlphaSettings?.AlphaDevice?.Display, screen.AlphaSettings?.AlphaDevice?.SubscreenUnitRect);
		// The ID and bounds are only replaced when present; the other values are always
		// overwritten with what the stored screen holds.
		if (screen.Uuid is { } uuid)
			ID = uuid.ToGuid();
		if (screen.Bounds is not null)
			Bounds = screen.Bounds.ToRect();
		Rotation = screen.Rotation;
		IsAspectRatioLocked = screen.AspectRatioLocked;
		CornerPinning.Deserialize(screen.CornerValues, screen.CornerPinningEnabled);
		ColorAdjustment.Deserialize(screen.ColorAdjustment);
		BlendCompensation.Deserialize(screen.BlendCompensation);
		AlphaBlendMode = screen.ToAlphaBlendMode();
	}

	public ObjectBinder<Screen, IScreen> Bind(IEntityFactory entityFactory, IScreen entity) {
		// The alpha settings object is created on the entity when missing, because the alpha
		// bindings below capture it and need it to exist.
		var alphaSettings = entity.AlphaSettings.Value ?? Set(entity.AlphaSettings, entityFactory.Create<IScreen.Types.IAlphaSettings>());
		// Each Bind pairs a change stream on this screen with one on the entity, plus a writer for
		// each direction.
		var binder = new ObjectBinder<Screen, IScreen>(this, entity)
			.Bind(l => l.WhenPropertyChanges(nameof(ID)), r => r.Uuid.WhenValueChanges, (l, r) => r.Uuid.Set(l.ID), (r, l) => l.ID = r.Uuid.Value)
			.Bind(l => l.WhenPropertyChanges(nameof(Bounds)), r => r.Bounds.WhenValueChanges, (l, r) => r.Bounds.Set(l.Bounds.ToRect()), (r, l) => l.Bounds = r.Bounds.Value.ToRectd())
			.Bind(l => l.WhenPropertyChanges(nameof(Rotation)), r => r.Rotation.WhenValueChanges, (l, r) => r.Rotation.Set(l.Rotation), (r, l) => l.Rotation = r.Rotation.Value)
			.Bind(l => l.WhenPropertyChanges(nameof(IsAspectRatioLocked)), r => r.AspectRatioLocked.WhenValueChanges, (l, r) => r.AspectRatioLocked.Set(l.IsAspectRatioLocked), (r, l) => l.IsAspectRatioLocked = r.AspectRatioLocked.Value)
			.Bind(l => l.CornerPinning.WhenPropertyChanges(nameof(CornerPinningOptions.IsEnabled)), r => r.CornerPinningEnabled.WhenValueChanges, (l, r) => r.CornerPinningEnabled.Set(l.CornerPinning.IsEnabled), (r, l) => l.CornerPinning.IsEnabled = r.CornerPinningEnabled.Value)
			.Bind(l => l.WhenPropertyChanges(nameof(AlphaBlendMode)), r => alphaSettings.Mode.WhenValueChanges, (l, r) => alphaSettings.Mode.Set(l.AlphaBlendMode.ToEntity()), (r, l) => l.AlphaBlendMode = r.ToAlphaBlendMode())
			// The devices and the parts of them the screen shows, the subrects as fractions of the output size.
			.Bind(l => l.MainOutput.WhenPropertyChanges(nameof(HardwareScreenRectangleOptions.OutputDevice), nameof(HardwareScreenRectangleOptions.Subrect)),
				r => r.OutputDisplay.WhenValueChanges.Select(_ => Unit.Default).Merge(r.SubscreenUnitRect.WhenValueChanges.Select(_ => Unit.Default)),
				(l, r) => {
					// Any device or subrect change replaces the stored display with a fresh one,
					// then stores the subrect as a fraction of the output size.
					BindDisplay(entityFactory, l.MainOutput.OutputDevice, r.OutputDisplay);
					r.SubscreenUnitRect.Set(ToUnitRect(l.MainOutput).ToRect());
				},
				(r, l) => Restore(entityFactory, l.MainOutput, r.OutputDisplay.Value, r.SubscreenUnitRect.Value))
			.Bind(l => l.AlphaOutput.WhenPropertyChanges(nameof(HardwareScreenRectangleOptions.OutputDevice), nameof(HardwareScreenRectangleOptions.Subrect)),
				r => alphaSettings.AlphaDevice.WhenValueChanges.Select(_ => Unit.Default),
				(l, r) => {
					// No alpha device clears the stored alpha device; otherwise a new one is
					// created on every change, and its display and unit rectangle are filled the
					// same way as the main output's.
					alphaSettings.AlphaDevice.Set(l.AlphaOutput.OutputDevice is null ? null! : entityFactory.Create<IScreen.Types.IAlphaSettings.Types.IAlphaDevice>());
					if (alphaSettings.AlphaDevice.Value is { } alphaDevice) {
						BindDisplay(entityFactory, l.AlphaOutput.OutputDevice, alphaDevice.Display);
						alphaDevice.SubscreenUnitRect.Set(ToUnitRect(l.AlphaOutput).ToRect());
					}
				},
				(r, l) => Restore(entityFactory, l.AlphaOutput, alphaSettings.AlphaDevice.Value?.Display.Value, alphaSettings.AlphaDevice.Value?.SubscreenUnitRect.Value));
		// The child options bind to the entity's own child objects, created when missing.
		WithChild(binder, ColorAdjustment.Bind(entity.ColorAdjustment.Value ?? Set(entity.ColorAdjustment, entityFactory.Create<IScreen.Types.IColorAdjustment>())));
		WithChild(binder, CornerPinning.Bind(entity.CornerValues.Value ?? Set(entity.CornerValues, entityFactory.Create<ICornerValues>())));
		WithChild(binder, BlendCompensation.Bind(entity.BlendCompensation.Value ?? Set(entity.BlendCompensation, entityFactory.Create<IScreen.Types.IBlendCompensation>())));
		return binder;
	}

	/// <summary>
	/// Stores a new display for the device (none without a device) and binds the device to it.
	/// </summary>
	private static void BindDisplay(IEntityFactory entityFactory, IDevice? device, Pro.Entity.Properties.IComplexObservableProperty<IOutputDisplay> stored) {
		// A new display is stored on every call, and placeholder devices mark it as placeholder
		// before binding. The device's binder first writes the device into the display and is then
		// registered on the display through RegisterLinkedDisposable.
		stored.Set(device is null ? null! : entityFactory.Create<IOutputDisplay>());
		if (device is null)
			return;
		var display = stored.Value;
		if (device is PlaceholderDevice)
			display.Type.Set(IOutputDisplay.Types.Type.Placeholder);
		var binder = device.Bind(entityFactory, display);
		binder.InitializeRightFromLeft();
		display.RegisterLinkedDisposable(binder);
	}

	/// <summary>The device of a stored display, bound to it: physical and soft devices are shared per render ID.</summary>
	private static void Restore(IEntityFactory entityFactory, HardwareScreenRectangleOptions output, IOutputDisplay? display, IGraphics.Types.Rect? unitRect) {
		// Unlike the serialized path, soft devices are looked up per render ID and the device is
		// bound with InitializeLeftFromRight, so it takes its values from the stored display.
		IDevice? device = display?.Type.Value switch {
			null => null,
			IOutputDisplay.Types.Type.Placeholder => new PlaceholderDevice(default),
			IOutputDisplay.Types.Type.Ndi or IOutputDisplay.Types.Type.Custom or IOutputDisplay.Types.Type.Syphon => SoftDevice.ForRenderId(display.RenderId.Value),
			_ => PhysicalDevice.FromEntityOutputDisplay(display),
		};
		if (device is not null) {
			var binder = device.Bind(entityFactory, display!);
			binder.InitializeLeftFromRight();
			display!.RegisterLinkedDisposable(binder);
		}
		output.OutputDevice = device;
		// The subrect is only rescaled when a device was restored and a unit rectangle is stored;
		// otherwise it keeps its current value.
		if (device is not null && unitRect is not null) {
			Rect<double> unit = unitRect.ToRectd();
			output.Subrect = new Rect<double>(unit.Position.ComponentwiseProduct(output.OutputSize), unit.Size.ComponentwiseProduct(output.OutputSize));
		}
	}

	/// <summary>
	/// Child binders initialize before this screen's own bindings in either direction and are
	/// registered as its child disposables.
	/// </summary>
	private static void WithChild(ObjectBinder<Screen, IScreen> binder, IReadOnlyObjectBinder child)
		=> binder.DoBeforeInitializeLeftFromRight(child.InitializeLeftFromRight)
			.DoBeforeInitializeRightFromLeft(child.InitializeRightFromLeft)
			.RegisterChildDisposable(child);

	/// <summary>
	/// Sets the property and returns the value, so a missing child can be created and attached with
	/// ?? in one expression.
	/// </summary>
	private static T Set<T>(Pro.Entity.Properties.IComplexObservableProperty<T> property, T value) {
		property.Set(value);
		return value;
	}
}
