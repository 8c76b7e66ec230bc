/*
 * Holds the state shared by every screen arrangement: its screens, name, background, enabled flag
 * and total size. Any change to these raises ArrangementChanged. Subclasses supply the layout
 * through UpdateScreenRects and UpdateTotalSize, and the base class hooks those up to each
 * screen's events as ChangeScreenCount adds or removes screens. Serialize and Deserialize map the
 * common fields to and from the proto screen message, and DeserializeScreens restores the screens
 * themselves. Bind keeps the same fields in two-way sync with a merged entity, and
 * CheckForConflicts marks hardware rectangles that overlap on one output device.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.ErrorReporting;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.IGraphics.Types;
using Pro.Entity.IProPresenterScreen.Types;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using Color = System.Windows.Media.Color;

namespace ProPresenter.DO.OutputConfiguration;

public abstract class ScreenArrangementBase : NotifyPropertyChangedBase, ITriggerable, IIdentifiable
{
	private bool _hasConflictingScreens;
	private bool _backgroundEnabled;
	private Color? _backgroundColor;
	private string _name = string.Empty;
	private Vector2<double> _totalSize;
	private Screen[] _screens = [];
	private bool _isEnabled = true;

	public Guid ID { get; private set; } = Guid.NewGuid();

	public abstract ScreenArrangementType ArrangementType { get; }
	public ScreenTargetType ScreenTargetType { get; }

	public string Name {
		get => _name;
		set => SetValue(ref _name, value, OnArrangementChanged);
	}

	public Screen[] Screens => _screens;

	public Vector2<double> TotalSize {
		get => _totalSize;
		// The size is rounded to two decimals before comparison, so differences past the second
		// decimal raise no change. AspectRatio is derived from this size, so it is notified as
		// well.
		protected set => SetValue(ref _totalSize, value.Round(2), () => {
			OnPropertyChanged(nameof(AspectRatio));
			OnArrangementChanged();
		});
	}

	/// <summary>
	/// A 3840x1080 size gives about 3.56. A zero height returns 1 instead of dividing by zero.
	/// </summary>
	public double AspectRatio => TotalSize.Y > 0 ? TotalSize.X / TotalSize.Y : 1;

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
	/// This is true when any hardware rectangle of any screen has a non-null output device that
	/// supports HDR rendering and has PQ or HLG selected.
	/// </summary>
	public bool SupportsHdr => _screens
		.SelectMany(s => s.HardwareRectangles)
		.Select(h => h.OutputDevice)
		.NonNull()
		.Any(h => h is {
			SupportsHdrRendering: true,
			SelectedHdrFormat: HdrFormats.Rec2100PQ or HdrFormats.Rec2100HLG,
		});

	public event Action<ScreenArrangementBase>? ArrangementChanged;

	/// <summary>
	/// When a screenID is given, it replaces the Guid generated in the property initializer.
	/// </summary>
	protected ScreenArrangementBase(ScreenTargetType screenTargetType, Guid? screenID = default) {
		if (screenID is { } specificScreenID) {
			ID = specificScreenID;
		}
		ScreenTargetType = screenTargetType;
	}

	/// <summary>
	/// Screens past newCount are unsubscribed before the array is truncated, so removed screens
	/// stop calling back. New slots take a clone of oldScreens at the same index if there is one,
	/// and a fresh Screen otherwise. For example, going from 1 to 3 with two oldScreens clones
	/// oldScreens[1] into slot 1 and creates a new screen for slot 2.
	/// </summary>
	protected virtual void ChangeScreenCount(int newCount, bool update = true, Screen[]? oldScreens = null) {
		var n = _screens.Length;
		for (var i = newCount; i < n; i++) {
			_screens[i].MainOutputSizeChanged -= UpdateScreenRects;
			_screens[i].ScreenChanged -= OnScreenChanged;
		}
		Array.Resize(ref _screens, newCount);
		for (var i = n; i < newCount; i++) {
			Screen? screen;
			if (oldScreens is not null && oldScreens.Length > i) {
				screen = oldScreens[i].Clone();
			} else {
				screen = new Screen();
			}
			if (screen is null) {
				continue;
			}
			_screens[i] = screen;
			_screens[i].MainOutputSizeChanged += UpdateScreenRects;
			_screens[i].ScreenChanged += OnScreenChanged;
		}
		if (update) {
			OnScreensChanged();
		}
	}

	public virtual ProPresenterScreen Serialize() {
		var protoScreen = new ProPresenterScreen {
			Uuid = ID.ToUUID(),
			Name = Name,
			ScreenType = ScreenTargetType.ToProtoScreenType(),
			BackgroundColorEnabled = BackgroundEnabled,
			BackgroundColor = BackgroundColor?.ToProtoColor(),
			RenderingEnabled = IsEnabled,
		};
		return protoScreen;
	}

	public virtual void Deserialize(ProPresenterScreen screen) {
		if (screen is null) {
			return;
		}
		if (screen.Uuid is not null) {
			ID = screen.Uuid.ToGuid();
		}
		Name = screen.Name;
		BackgroundEnabled = screen.BackgroundColorEnabled;
		BackgroundColor = screen.BackgroundColor.ToColor();
		// A message that lacks the rendering flag counts as enabled, so only an explicit false
		// disables rendering.
		IsEnabled = !screen.HasRenderingEnabled || screen.RenderingEnabled;
	}

	protected void DeserializeScreens(int screenCount, IEnumerable<Pro.SerializationInterop.RVProtoData.Screen> protoScreens) {
		// Passing update false defers the rect recalculation until EnsureScreensValid has run on
		// the restored screens.
		ChangeScreenCount(screenCount, false);
		var serializedScreens = protoScreens.ToArray();
		// Serialized entries beyond the screen count are ignored. Screens that have no entry keep
		// their defaults.
		for (var i = 0; i < _screens.Length && i < serializedScreens.Length; i++) {
			_screens[i].Deserialize(serializedScreens[i]);
		}
		EnsureScreensValid();
	}

	private void EnsureScreensValid() {
		var primaryScreen = Screens.FirstOrDefault();
		if (primaryScreen is not null) {
			// The net effect is that the primary screen always sits at the origin, with its size
			// equal to its main output's subrect size.
			primaryScreen.Bounds = new Rect<double>(
				primaryScreen.Bounds.Position != Vector2<double>.Zero ? Vector2<double>.Zero : primaryScreen.Bounds.Position,
				primaryScreen.Bounds.Size != primaryScreen.MainOutput.Subrect.Size ? primaryScreen.MainOutput.Subrect.Size : primaryScreen.Bounds.Size);
			EnsureBoundsValid();
		}
	}

	protected virtual void EnsureBoundsValid() {
		UpdateScreenRects();
	}

	public void AssignPlaceholderToUnconfiguredScreens() {
		foreach (var screen in Screens) {
			if (screen.MainOutput.OutputDevice is null) {
				// The placeholder takes the total size only when both sides are positive, and
				// falls back to 1920x1080 otherwise. The size is cast to int.
				var placeholderSize = TotalSize is { X: > 0, Y: > 0 } ? TotalSize : new Vector2<double>(1920, 1080);
				screen.MainOutput.OutputDevice = new PlaceholderDevice(placeholderSize.Cast<int>());
				screen.MainOutput.SubrectTargetMode = SubrectTargetMode.Full;
			}
		}
	}

	public void NotifyScreensChanged() {
		OnPropertyChanged(nameof(Screens));
	}

	protected void OnScreensChanged() {
		// The rects are recomputed first, so handlers of the notifications below see the updated
		// geometry and total size.
		UpdateScreenRects();
		OnPropertyChanged(nameof(Screens));
		OnArrangementChanged();
		OnPropertyChanged(nameof(TotalSize));
	}

	protected abstract void UpdateScreenRects();

	protected void OnArrangementChanged() {
		ArrangementChanged?.Invoke(this);
	}

	/// <summary>
	/// A change to the first screen recomputes all the rects. A change to any other screen only
	/// updates the total size, which does nothing unless a subclass overrides it. SupportsHdr is
	/// re-notified because the screen's device settings may have changed.
	/// </summary>
	private void OnScreenChanged(Screen? screen) {
		OnArrangementChanged();
		if (screen is not null && Screens.Any() && Screens.FirstOrDefault() == screen) {
			UpdateScreenRects();
		} else {
			UpdateTotalSize();
		}
		OnPropertyChanged(nameof(SupportsHdr));
	}

	protected abstract void UpdateTotalSize(Vector2<double> newTotalSize);

	protected virtual void UpdateTotalSize() { }

	/// <summary>
	/// Only configured rectangles are compared, and every flag is cleared first, so conflicts that
	/// are no longer present disappear. Two rectangles conflict when they use the same device
	/// instance and their subrects intersect. For example, (0,0,100,100) and (50,0,100,100) on one
	/// device are both flagged.
	/// </summary>
	public void CheckForConflicts(IEnumerable<Screen>? otherScreens) {
		var rects = _screens.SelectMany(s => s.HardwareRectangles).Where(r => r.IsConfigured).ToArray();
		var otherRects = otherScreens?.SelectMany(s => s.HardwareRectangles).Where(r => r.IsConfigured) ?? [];

		HasConflictingScreens = false;
		rects.ForEach(r => r.IsConflicting = false);

		// First, check against each other.
		for (var i = 0; i < rects.Length; i++) {
			for (var j = i + 1; j < rects.Length; j++) {
				var r1 = rects[i];
				var r2 = rects[j];

				if (ReferenceEquals(r1.OutputDevice, r2.OutputDevice) && r1.Subrect.Intersects(r2.Subrect)) {
					r1.IsConflicting = true;
					r2.IsConflicting = true;
					HasConflictingScreens = true;
				}
			}
		}

		// Then, check against the other screens.
		foreach (var otherRect in otherRects) {
			foreach (var r1 in rects) {
				// In this loop only this arrangement's rectangle is flagged, and the other
				// screens' rectangles are left unchanged.
				if (ReferenceEquals(otherRect.OutputDevice, r1.OutputDevice) && otherRect.Subrect.Intersects(r1.Subrect)) {
					r1.IsConflicting = true;
					HasConflictingScreens = true;
				}
			}
		}
	}

	#region DataBinding

	/// <summary>
	/// Each Bind call pairs this object's property-change stream with the entity's value stream,
	/// and gives one copy delegate for each direction.
	/// </summary>
	public virtual ObjectBinder<ScreenArrangementBase, IMergedScreen> Bind(IEntityFactory entityFactory, IMergedScreen entity, IErrorReporter errorReporter) {
		return new ObjectBinder<ScreenArrangementBase, IMergedScreen>(this, entity)
			.Bind(d => d.WhenPropertyChanges(nameof(Name)), e => e.Name.WhenValueChanges,
				(d, e) => e.Name.Set(d.Name),
				(e, d) => d.Name = e.Name.Value
			)
			.Bind(d => d.WhenPropertyChanges(nameof(ID)), e => e.Uuid.WhenValueChanges,
				(d, e) => e.Uuid.Set(d.ID),
				(e, d) => d.ID = e.Uuid.Value
			)
			.Bind(d => d.WhenPropertyChanges(nameof(ScreenTargetType)), e => e.ScreenType.WhenValueChanges,
				(d, e) => e.ScreenType.Set(d.ScreenTargetType.ToEntityScreenType()),
				(e, d) => {
					// An incoming screen type is never applied to this object; a mismatch is only
					// reported as an error.
					if (d.ScreenTargetType != e.ScreenType.Value.ToScreenTargetType()) {
						errorReporter.Error("Moving a screen between audience and stage output is not currently supported");
					}
				}
			)
			.Bind(d => d.WhenPropertyChanges(nameof(TotalSize)), e => e.Size.WhenValueChanges,
				(d, e) => e.Size.Set(d.TotalSize.ToSize()),
				(e, d) => d.UpdateTotalSize(e.Size.Value.ToVector2d())
			)
			.Bind(d => d.WhenPropertyChanges(nameof(BackgroundEnabled)), e => e.BackgroundColorEnabled.WhenValueChanges,
				(d, e) => e.BackgroundColorEnabled.Set(d.BackgroundEnabled),
				(e, d) => d.BackgroundEnabled = e.BackgroundColorEnabled.Value
			)
			.Bind(d => d.WhenPropertyChanges(nameof(BackgroundColor)), e => e.BackgroundColor.WhenValueChanges,
				(d, e) => e.BackgroundColor.Set(d.BackgroundColor?.ToEntityColor() ?? Colors.Transparent.ToEntityColor()),
				(e, d) => d.BackgroundColor = e.BackgroundColor.ToColor()
			)
			.Bind(d => d.WhenPropertyChanges(nameof(IsEnabled)), e => e.RenderingEnabledOptional.WhenAnyValueChanges,
				(d, e) => {
					// If the optional value already exists, it is updated. If it is absent, one is
					// created only when rendering is disabled, so an enabled arrangement leaves
					// the field absent. When reading back, an absent value counts as true.
					if (e.RenderingEnabledOptional.Value is IRenderingEnabledOptional.IRenderingEnabled optionalEnabled) {
						optionalEnabled.Set(d.IsEnabled);
					} else if (!d.IsEnabled) {
						var renderingEnabled = entityFactory.Create<IRenderingEnabledOptional.IRenderingEnabled>();
						renderingEnabled.Set(false);
						e.RenderingEnabledOptional.Set(renderingEnabled);
					}
				},
				(e, d) => d.IsEnabled = (e.RenderingEnabledOptional.Value as IRenderingEnabledOptional.IRenderingEnabled)?.Value ?? true
			);
	}

	#endregion
}
