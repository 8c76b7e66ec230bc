/*
 * Keeps the screens of one output arrangement, their event wiring, and the derived total size,
 * aspect ratio, HDR support and conflict state. Screens enter through ChangeScreenCount,
 * ReplaceScreens or a captured restore, and each path subscribes UpdateScreenRects and
 * OnScreenChanged on every screen it adds. Subclasses supply the layout math through
 * UpdateScreenRects, CaptureLayoutDefinition and UpdateTotalSize(Vector2). The base class turns
 * screen and property changes into PropertyChanged and ArrangementChanged notifications. It also
 * reads and writes the proto form, and two-way binds its properties to an IMergedScreen entity.
 */
using System.Reactive.Linq;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.ErrorReporting;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using static Pro.Entity.IGraphics.Types;
using static Pro.Entity.IProPresenterScreen.Types;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using Point = System.Windows.Point;
using Color = System.Windows.Media.Color;
using ProtoPresenterScreen = Pro.SerializationInterop.RVProtoData.ProPresenterScreen;
using ProtoScreen = Pro.SerializationInterop.RVProtoData.Screen;

namespace ProPresenter.DO.OutputConfiguration;

public abstract class ScreenArrangementBase : NotifyPropertyChangedBase, ITriggerable, IIdentifiable {

	private bool _hasConflictingScreens;
	private string _name = string.Empty;
	private bool _isEnabled = true;
	private bool _backgroundEnabled;
	private Color? _backgroundColor;
	/// <summary>
	/// Each screen in this array is meant to have UpdateScreenRects and OnScreenChanged attached;
	/// anyone swapping the array must move those subscriptions as well.
	/// </summary>
	private Screen[] _screens = [];
	private Vector2<double> _totalSize;

	public Guid ID { get; private set; } = Guid.NewGuid();

	public abstract ScreenArrangementType ArrangementType { get; }

	/// <summary>
	/// ID keeps the Guid.NewGuid() default unless the caller passes an existing id.
	/// </summary>
	protected ScreenArrangementBase(ScreenTargetType screenTargetType, Guid? screenID = null) {
		if (screenID.HasValue)
			ID = screenID.Value;
		ScreenTargetType = screenTargetType;
	}

	/// <summary>
	/// Screens past newCount are unsubscribed and detached before Array.Resize drops them, because
	/// afterwards they can no longer be reached. For example, going from 3 to 1 detaches indices 1
	/// and 2. Going from 1 to 3 fills slots 1 and 2 with clones from oldScreens (ids kept) where
	/// oldScreens is long enough, and with new screens otherwise.
	/// </summary>
	protected virtual void ChangeScreenCount(int newCount, bool update = true, Screen[]? oldScreens = null) {
		int previousScreenCount = _screens.Length;
		for (int i = newCount; i < previousScreenCount; i++) {
			_screens[i].MainOutputSizeChanged -= UpdateScreenRects;
			_screens[i].ScreenChanged -= OnScreenChanged;
			// Detach from device notifications to prevent memory leaks
			_screens[i].MainOutput.DetachDeviceNotifications();
			_screens[i].AlphaOutput.DetachDeviceNotifications();
		}

		Array.Resize(ref _screens, newCount);
		for (int i = previousScreenCount; i < newCount; i++) {
			Screen? newScreen = oldScreens is not null && oldScreens.Length > i
				? oldScreens[i].Clone(preserveId: true)
				: new();
			if (newScreen is not null) {
				_screens[i] = newScreen;
				_screens[i].MainOutputSizeChanged += UpdateScreenRects;
				_screens[i].ScreenChanged += OnScreenChanged;
			}
		}

		// With update set to false, the caller can fill in the new screens before rects and
		// notifications are computed.
		if (update)
			OnScreensChanged();
	}

	/// <summary>
	/// Only screens that leave lose their handlers and only screens that arrive gain them; screens
	/// in both arrays keep a single subscription.
	/// </summary>
	protected void ReplaceScreens(Screen[] screens) {
		foreach (Screen screen in _screens.Except(screens)) {
			screen.MainOutputSizeChanged -= UpdateScreenRects;
			screen.ScreenChanged -= OnScreenChanged;
			screen.MainOutput.DetachDeviceNotifications();
			screen.AlphaOutput.DetachDeviceNotifications();
		}

		foreach (Screen screen in screens.Except(_screens)) {
			screen.MainOutputSizeChanged += UpdateScreenRects;
			screen.ScreenChanged += OnScreenChanged;
		}

		_screens = screens;
		OnScreensChanged();
	}

	public virtual ProtoPresenterScreen Serialize()
		=> new() {
			Uuid = ID.ToUUID(),
			Name = Name,
			ScreenType = ScreenTargetType.ToProtoScreenType(),
			BackgroundColorEnabled = BackgroundEnabled,
			BackgroundColor = BackgroundColor?.ToProtoColor(),
			RenderingEnabled = IsEnabled,
		};

	/// <summary>
	/// Detach PlaceholderDevice instances in all screens to prevent memory leaks.
	/// </summary>
	internal void DetachDeviceNotifications() {
		foreach (var screen in Screens) {
			screen.MainOutput.DetachDeviceNotifications();
			screen.AlphaOutput.DetachDeviceNotifications();
		}
	}

	/// <summary>
	/// Reattach PlaceholderDevice notifications after output device changes.
	/// </summary>
	internal void ReattachDeviceNotifications() {
		foreach (var screen in Screens) {
			screen.MainOutput.ReattachDeviceNotifications();
			screen.AlphaOutput.ReattachDeviceNotifications();
		}
	}

	/// <summary>
	/// The snapshot is copied here and copied again on restore, so later resizing of _screens
	/// cannot change what gets restored. The returned action unhooks the current screens, puts back
	/// the old array and the subclass layout, then rehooks and recomputes.
	/// </summary>
	public Action CaptureLayoutState() {
		Screen[] originalScreens = Screens.ToArray();
		Action restoreDefinition = CaptureLayoutDefinition();
		return () => {
			foreach (Screen screen in Screens) {
				screen.MainOutputSizeChanged -= UpdateScreenRects;
				screen.ScreenChanged -= OnScreenChanged;
			}
			DetachDeviceNotifications();

			_screens = originalScreens.ToArray();
			restoreDefinition();

			foreach (Screen screen in Screens) {
				screen.MainOutputSizeChanged += UpdateScreenRects;
				screen.ScreenChanged += OnScreenChanged;
			}
			ReattachDeviceNotifications();
			OnScreensChanged();
		};
	}

	/// <summary>
	/// A null message leaves everything unchanged, and the id is replaced only when the message
	/// carries one.
	/// </summary>
	public virtual void Deserialize(ProtoPresenterScreen screen) {
		if (screen is null)
			return;

		if (screen.Uuid is { } uuid)
			ID = uuid.ToGuid();
		Name = screen.Name;
		BackgroundEnabled = screen.BackgroundColorEnabled;
		BackgroundColor = screen.BackgroundColor.ToColor();
		// A message without the rendering field counts as enabled.
		IsEnabled = !screen.HasRenderingEnabled || screen.RenderingEnabled;
	}

	/// <summary>
	/// Proto screens beyond screenCount are ignored. If fewer are given, the remaining slots keep
	/// the screens ChangeScreenCount left there.
	/// </summary>
	protected void DeserializeScreens(int screenCount, IEnumerable<ProtoScreen> protoScreens) {
		ChangeScreenCount(screenCount, update: false);
		ProtoScreen[] protoScreenArray = protoScreens.ToArray();
		for (int i = 0; i < _screens.Length && i < protoScreenArray.Length; i++)
			_screens[i].Deserialize(protoScreenArray[i]);
		EnsureScreensValid();
	}

	/// <summary>
	/// In effect, the first screen is placed at the origin and sized to its main output's subrect
	/// size. With no screens, nothing is done, not even EnsureBoundsValid.
	/// </summary>
	private void EnsureScreensValid() {
		if (Screens.FirstOrDefault() is { } firstScreen) {
			firstScreen.Bounds = new Rect<double>(
				firstScreen.Bounds.Position != Vector2<double>.Zero ? Vector2<double>.Zero : firstScreen.Bounds.Position,
				firstScreen.Bounds.Size != firstScreen.MainOutput.Subrect.Size ? firstScreen.MainOutput.Subrect.Size : firstScreen.Bounds.Size);
			EnsureBoundsValid();
		}
	}

	protected virtual void EnsureBoundsValid()
		=> UpdateScreenRects(); // Makes sure TotalSize gets updated
	
	/// <summary>
	/// Only screens whose main output has no device get a placeholder. A size with any non-positive
	/// component, such as a TotalSize of (0, 0), falls back to 1920x1080.
	/// </summary>
	public void AssignPlaceholderToUnconfiguredScreens() {
		foreach (Screen screen in Screens) {
			if (screen.MainOutput.OutputDevice == null) {
				Vector2<double> size = GetPlaceholderSize(screen);
				size = size is { X: > 0, Y: > 0 }
					? size
					: new Vector2<double>(1920, 1080);
				screen.MainOutput.OutputDevice = new PlaceholderDevice(size.Cast<int>());
				screen.MainOutput.SubrectTargetMode = SubrectTargetMode.Full;
			}
		}
	}

	protected virtual Vector2<double> GetPlaceholderSize(Screen screen)
		=> TotalSize;

	public void NotifyScreensChanged()
		=> OnPropertyChanged(nameof(Screens));

	public void RecalculateLayout()
		=> OnScreensChanged();

	/// <summary>
	/// The screen state, bounds and subrect size are captured now. Edge blend widths are captured
	/// only for EdgeBlendScreenArrangement; other arrangements get an empty list.
	/// </summary>
	public Action CaptureConfiguration() {
		var positions = Screens.Select(screen => (screen, restore: screen.CaptureConfiguration(), bounds: screen.Bounds, size: screen.MainOutput.Subrect.Size)).ToArray();
		(EdgeBlendOptions blend, double width)[] blends = this is EdgeBlendScreenArrangement edgeBlendArrangement
			? edgeBlendArrangement.EdgeBlends.Select(blend => (blend, blend.Width)).ToArray()
			: [];

		Vector2<double> size = TotalSize;

		return () => {
			foreach (var position in positions)
				position.restore();

			foreach ((EdgeBlendOptions blend, double width) in blends)
				blend.Width = width;

			// If any subrect size differs from the captured one, the stored bounds may no longer
			// fit, so rects are recomputed. Otherwise the captured bounds and TotalSize are put
			// back directly.
			if (positions.Any(position => position.screen.MainOutput.Subrect.Size != position.size))
				UpdateScreenRects();
			else {
				foreach (var position in positions)
					position.screen.Bounds = position.bounds;
				TotalSize = size;
			}
			OnArrangementChanged();
		};
	}

	/// <summary>
	/// Rects are recomputed first so that TotalSize is current when listeners get the
	/// notifications.
	/// </summary>
	protected void OnScreensChanged() {
		UpdateScreenRects();
		OnPropertyChanged(nameof(Screens));
		OnArrangementChanged();
		OnPropertyChanged(nameof(TotalSize));
	}

	protected void OnArrangementChanged()
		=> ArrangementChanged?.Invoke(this);

	private void OnScreenChanged(Screen screen) {
		OnArrangementChanged();
		// With no screens there are no rects to recompute, so only UpdateTotalSize() runs, which
		// does nothing unless a subclass overrides it. SupportsHdr is raised because a screen
		// change may have swapped its output device.
		if (screen is not null && Screens.Any())
			UpdateScreenRects();
		else
			UpdateTotalSize();
		OnPropertyChanged(nameof(SupportsHdr));
	}

	public event Action<ScreenArrangementBase>? ArrangementChanged;

	public ScreenTargetType ScreenTargetType { get; }

	public string Name {
		get => _name;
		set => SetValue(ref _name, value, OnArrangementChanged);
	}

	public Screen[] Screens => _screens;

	public Vector2<double> TotalSize {
		get => _totalSize;
		// The value is passed through Round(2) before SetValue, so AspectRatio and
		// ArrangementChanged follow the stored, rounded size.
		protected set => SetValue(ref _totalSize, value.Round(2), () => {
			OnPropertyChanged(nameof(AspectRatio));
			OnArrangementChanged();
		});
	}

	/// <summary>
	/// For example, 3840x1080 gives about 3.556. A zero, negative, NaN or infinite dimension gives
	/// 1.
	/// </summary>
	public double AspectRatio
		=> double.IsFinite(TotalSize.X) && double.IsFinite(TotalSize.Y) && TotalSize.X > 0 && TotalSize.Y > 0
			? TotalSize.X / TotalSize.Y
			: 1;

	public bool HasConflictingScreens {
		get => _hasConflictingScreens;
		internal set => SetValue(ref _hasConflictingScreens, value);
	}

	public bool IsEnabled {
		get => _isEnabled;
		set => SetValue(ref _isEnabled, value, OnArrangementChanged);
	}

	public bool BackgroundEnabled {
		get => _backgroundEnabled;
		set => SetValue(ref _backgroundEnabled, value, OnArrangementChanged);
	}

	public Color? BackgroundColor {
		get => _backgroundColor;
		set => SetValue(ref _backgroundColor, value, OnArrangementChanged);
	}
	
	/// <summary>
	/// True when any hardware rectangle's non-null device supports HDR rendering and has Rec2100PQ
	/// or Rec2100HLG selected.
	/// </summary>
	public bool SupportsHdr => _screens.SelectMany(s => s.HardwareRectangles).Select(h => h.OutputDevice).NonNull()
		.Any(h => h.SupportsHdrRendering && h.SelectedHdrFormat.IsAnyOf(HdrFormats.Rec2100PQ, HdrFormats.Rec2100HLG));
	
	/// <summary>
	/// Before either direction of initialization, the nested arrangement binder is initialized in
	/// the same direction and then setCase runs. The nested binder is registered so it is disposed
	/// along with the outer one.
	/// </summary>
	protected static ObjectBinder<ScreenArrangementBase, IMergedScreen> WithArrangement(ObjectBinder<ScreenArrangementBase, IMergedScreen> binder, IReadOnlyObjectBinder arrangementBinder, Action? setCase)
		=> binder.DoBeforeInitializeLeftFromRight(() => {
				arrangementBinder.InitializeLeftFromRight();
				setCase?.Invoke();
			})
			.DoBeforeInitializeRightFromLeft(() => {
				arrangementBinder.InitializeRightFromLeft();
				setCase?.Invoke();
			})
			.RegisterChildDisposable(() => arrangementBinder);
	
	protected abstract void UpdateScreenRects();

	protected abstract Action CaptureLayoutDefinition();

	/// <summary>
	/// Each Bind links a property change on this object to a write on the entity, and an entity
	/// change back to this object.
	/// </summary>
	public virtual ObjectBinder<ScreenArrangementBase, IMergedScreen> Bind(IEntityFactory entityFactory, IMergedScreen entity, IErrorReporter errorReporter)
		=> new ObjectBinder<ScreenArrangementBase, IMergedScreen>(this, entity)
			.Bind(l => l.WhenPropertyChanges(nameof(Name)), r => r.Name.WhenValueChanges, (l, r) => r.Name.Set(l.Name), (r, l) => l.Name = r.Name.Value)
			.Bind(l => l.WhenPropertyChanges(nameof(ID)), r => r.Uuid.WhenValueChanges, (l, r) => r.Uuid.Set(l.ID), (r, l) => l.ID = r.Uuid.Value)
			.Bind(l => l.WhenPropertyChanges(nameof(ScreenTargetType)), r => r.ScreenType.WhenValueChanges, (l, r) => r.ScreenType.Set(l.ScreenTargetType.ToEntityScreenType()), (r, l) => {
				// The target type is read-only here, so an entity with a different screen type is
				// reported through errorReporter and not applied.
				if (l.ScreenTargetType != r.ScreenType.Value.ToScreenTargetType())
					errorReporter.Error("Moving a screen between audience and stage output is not currently supported");
			})
			.Bind(l => l.WhenPropertyChanges(nameof(TotalSize)), r => r.Size.WhenValueChanges, (l, r) => r.Size.Set(l.TotalSize.ToSize()), (r, l) => l.ApplyEntitySize(r.Size.Value.ToVector2d()))
			.Bind(l => l.WhenPropertyChanges(nameof(BackgroundEnabled)), r => r.BackgroundColorEnabled.WhenValueChanges, (l, r) => r.BackgroundColorEnabled.Set(l.BackgroundEnabled), (r, l) => l.BackgroundEnabled = r.BackgroundColorEnabled.Value)
			.Bind(l => l.WhenPropertyChanges(nameof(BackgroundColor)), r => r.BackgroundColor.WhenValueChanges, (l, r) => r.BackgroundColor.Set((l.BackgroundColor ?? Colors.Transparent).ToEntityColor()), (r, l) => l.BackgroundColor = r.BackgroundColor.ToColor())
			.Bind(l => l.WhenPropertyChanges(nameof(IsEnabled)), r => r.RenderingEnabledOptional.WhenAnyValueChanges,
				(l, r) => {
					// An existing rendering value is updated in place. A missing value counts as
					// enabled (see the reverse mapping), so one is created only to store false.
					if (r.RenderingEnabledOptional.Value is IRenderingEnabledOptional.IRenderingEnabled renderingEnabled)
						renderingEnabled.Set(l.IsEnabled);
					else if (!l.IsEnabled) {
						IRenderingEnabledOptional.IRenderingEnabled created = entityFactory.Create<IRenderingEnabledOptional.IRenderingEnabled>();
						created.Set(false);
						r.RenderingEnabledOptional.Set(created);
					}
				}, (r, l) => l.IsEnabled = (r.RenderingEnabledOptional.Value as IRenderingEnabledOptional.IRenderingEnabled)?.Value ?? true);

	protected virtual void UpdateTotalSize() {
	}

	/// <summary>
	/// finally clears the flag even if UpdateTotalSize throws, so no screen is left marked as
	/// applying.
	/// </summary>
	internal void ApplyEntitySize(Vector2<double> size) {
		_screens.ForEach(s => s.IsApplyingEntitySize = true);
		try {
			UpdateTotalSize(size);
		} finally {
			_screens.ForEach(s => s.IsApplyingEntitySize = false);
		}
	}

	protected abstract void UpdateTotalSize(Vector2<double> newTotalSize);

	/// <summary>
	/// Only configured rectangles take part. Two rectangles conflict when they use the same device
	/// instance (by reference) and their subrects intersect. Own flags and HasConflictingScreens
	/// are reset first, so the result reflects only this call.
	/// </summary>
	public void CheckForConflicts(IEnumerable<Screen>? otherScreens) {
		HardwareScreenRectangleOptions[] hardwareRectangles = Screens.SelectMany(s => s.HardwareRectangles).Where(r => r.IsConfigured).ToArray();
		IEnumerable<HardwareScreenRectangleOptions> otherScreensHardwareRectangles = otherScreens?.SelectMany(s => s.HardwareRectangles).Where(r => r.IsConfigured) ?? [];

		HasConflictingScreens = false;

		// First clear all conflicts
		hardwareRectangles.ForEach(r => r.IsConflicting = false);

		// Check for intersection with itself
		for (int i = 0; i < hardwareRectangles.Length; i++)
			for (int j = i + 1; j < hardwareRectangles.Length; j++) {
				HardwareScreenRectangleOptions left = hardwareRectangles[i];
				HardwareScreenRectangleOptions right = hardwareRectangles[j];
				if (ReferenceEquals(left.OutputDevice, right.OutputDevice) && left.Subrect.Intersects(right.Subrect)) {
					// Mark conflicts
					left.IsConflicting = true;
					right.IsConflicting = true;
					HasConflictingScreens = true;
				}
			}

		// Check for intersection with the other screens
		foreach (HardwareScreenRectangleOptions other in otherScreensHardwareRectangles)
			foreach (HardwareScreenRectangleOptions own in hardwareRectangles)
				if (ReferenceEquals(other.OutputDevice, own.OutputDevice) && other.Subrect.Intersects(own.Subrect)) {
					// Mark conflicts
					own.IsConflicting = true;
					HasConflictingScreens = true;
				}
	}
}
