/*
 * Binds a screen entity to a LoroMap. Seventeen observable properties each read and write their
 * own string key in that shared map, and the class passes every map swap, incoming diff and
 * disposal on to all of them in declaration order. Either update method points every property at
 * the new map first and only then disposes the old one, unless the same instance was passed back.
 * WhenChangeHappens merges every property's change stream, so one subscription hears any field
 * change. Dispose releases the properties before the map they are bound to, then any resources
 * callers linked to the screen.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using Pro.Common;
using Pro.Common.Standard;
using Pro.Loro.Logger;
using Pro.Entity.Collections;
using Pro.Entity.Collections.Factory;

#pragma warning disable CS9107 // Parameter is captured into the state of the enclosing type and its value is also passed to the base constructor. The value might be captured by the base class as well.

namespace Pro.Entity;

internal sealed class Screen : IScreen, IReceiveMapUpdates
{
    /// <summary>
    /// Current backing map. The update methods replace it, and the constructor hands it to every
    /// property through the LoroMap accessor.
    /// </summary>
    private LoroMap _map;
    /// <summary>
    /// Resources that callers attach through RegisterLinkedDisposable. They share the screen's
    /// lifetime and are disposed last in Dispose.
    /// </summary>
    private readonly CompositeDisposable _linkedDisposables;

    public LoroMap LoroMap => _map;

    /// <summary>
    /// Points the screen and then each property at a new map. The previous map is captured before
    /// the swap so it can be disposed only after all seventeen properties have moved to the new
    /// one.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var previousMap = _map;
        _map = value;

        Uuid_.UpdateMap(_map);
        Name_.UpdateMap(_map);
        Color_.UpdateMap(_map);
        Bounds_.UpdateMap(_map);
        AspectRatioLocked_.UpdateMap(_map);
        OutputBoundsAspectRatioLocked_.UpdateMap(_map);
        CornerPinningEnabled_.UpdateMap(_map);
        SubscreenUnitRect_.UpdateMap(_map);
        Rotation_.UpdateMap(_map);
        Gamma_.UpdateMap(_map);
        BlackLevel_.UpdateMap(_map);
        BlendedEdges_.UpdateMap(_map);
        CornerValues_.UpdateMap(_map);
        OutputDisplay_.UpdateMap(_map);
        ColorAdjustment_.UpdateMap(_map);
        BlendCompensation_.UpdateMap(_map);
        AlphaSettings_.UpdateMap(_map);

        // Handing the current map back in changes nothing. Without this reference check the screen
        // would dispose the very map it and its properties are still using.
        if (!ReferenceEquals(previousMap, value))
        {
            previousMap.Dispose();
        }
    }

    /// <summary>
    /// Performs the same swap as UpdateMap, but tells each property through its
    /// UpdateMapOnInternalMapUpdate entry point. The screen-level steps, including disposal of a
    /// replaced map, are identical.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var previousMap = _map;
        _map = value;

        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        Name_.UpdateMapOnInternalMapUpdate(_map);
        Color_.UpdateMapOnInternalMapUpdate(_map);
        Bounds_.UpdateMapOnInternalMapUpdate(_map);
        AspectRatioLocked_.UpdateMapOnInternalMapUpdate(_map);
        OutputBoundsAspectRatioLocked_.UpdateMapOnInternalMapUpdate(_map);
        CornerPinningEnabled_.UpdateMapOnInternalMapUpdate(_map);
        SubscreenUnitRect_.UpdateMapOnInternalMapUpdate(_map);
        Rotation_.UpdateMapOnInternalMapUpdate(_map);
        Gamma_.UpdateMapOnInternalMapUpdate(_map);
        BlackLevel_.UpdateMapOnInternalMapUpdate(_map);
        BlendedEdges_.UpdateMapOnInternalMapUpdate(_map);
        CornerValues_.UpdateMapOnInternalMapUpdate(_map);
        OutputDisplay_.UpdateMapOnInternalMapUpdate(_map);
        ColorAdjustment_.UpdateMapOnInternalMapUpdate(_map);
        BlendCompensation_.UpdateMapOnInternalMapUpdate(_map);
        AlphaSettings_.UpdateMapOnInternalMapUpdate(_map);

        // Same guard as in UpdateMap: the old map is disposed only when a different instance
        // replaced it.
        if (!ReferenceEquals(previousMap, value))
        {
            previousMap.Dispose();
        }
    }

    /// <summary>
    /// Creates a screen over a fresh empty map, which the screen then owns and releases in Dispose.
    /// </summary>
    public Screen() : this(new LoroMap()) { }

    /// <summary>
    /// Wraps an existing map. _map must be assigned before any property is built, because each
    /// property receives the map through the LoroMap accessor. Each property also gets its key, and
    /// atomic properties additionally get a pair of static functions that turn the stored map form
    /// into the value and back.
    /// </summary>
    public Screen(LoroMap values)
    {
        _map = values;
        Uuid_ = new GuidObservableProperty("uuid__1", LoroMap);
        Name_ = new StringObservableProperty("name__2", LoroMap);
        Color_ = new AtomicObservableProperty<Color>("color__3", LoroMap, static map => ColorExtension.Deserialize(map), static value => ColorExtension.Serialize(value));
        Bounds_ = new AtomicObservableProperty<IGraphics.Types.Rect>("bounds__4", LoroMap, static map => IGraphics.Types.RectExtension.Deserialize(map), static value => IGraphics.Types.RectExtension.Serialize(value));
        AspectRatioLocked_ = new BoolObservableProperty("aspect_ratio_locked__5", LoroMap);
        OutputBoundsAspectRatioLocked_ = new BoolObservableProperty("output_bounds_aspect_ratio_locked__6", LoroMap);
        CornerPinningEnabled_ = new BoolObservableProperty("corner_pinning_enabled__7", LoroMap);
        SubscreenUnitRect_ = new AtomicObservableProperty<IGraphics.Types.Rect>("subscreen_unit_rect__8", LoroMap, static map => IGraphics.Types.RectExtension.Deserialize(map), static value => IGraphics.Types.RectExtension.Serialize(value));
        Rotation_ = new DoubleObservableProperty("rotation__9", LoroMap);
        Gamma_ = new DoubleObservableProperty("gamma__10", LoroMap);
        BlackLevel_ = new DoubleObservableProperty("black_level__11", LoroMap);
        BlendedEdges_ = new UintObservableProperty("blended_edges__12", LoroMap);
        // Complex properties, and the optional complex one, receive their own EntityFactory
        // instead of serializer functions.
        CornerValues_ = new ComplexObservableProperty<ICornerValues>("corner_values__13", LoroMap, new EntityFactory());
        OutputDisplay_ = new OptionalComplexObservableProperty<IOutputDisplay>("output_display__14", LoroMap, new EntityFactory());
        ColorAdjustment_ = new ComplexObservableProperty<IScreen.Types.IColorAdjustment>("color_adjustment__16", LoroMap, new EntityFactory());
        BlendCompensation_ = new ComplexObservableProperty<IScreen.Types.IBlendCompensation>("blend_compensation__17", LoroMap, new EntityFactory());
        AlphaSettings_ = new ComplexObservableProperty<IScreen.Types.IAlphaSettings>("alpha_settings__18", LoroMap, new EntityFactory());

        // Empty collection expression. It must exist before any caller can register a linked
        // disposable.
        _linkedDisposables = [];
        // Merge forwards a Unit whenever any of the seventeen properties reports a change.
        // Subscribers learn that something changed, but not which field.
        WhenChangeHappens = Observable.Merge(
            Uuid_.WhenChangeHappens,
            Name_.WhenChangeHappens,
            Color_.WhenChangeHappens,
            Bounds_.WhenChangeHappens,
            AspectRatioLocked_.WhenChangeHappens,
            OutputBoundsAspectRatioLocked_.WhenChangeHappens,
            CornerPinningEnabled_.WhenChangeHappens,
            SubscreenUnitRect_.WhenChangeHappens,
            Rotation_.WhenChangeHappens,
            Gamma_.WhenChangeHappens,
            BlackLevel_.WhenChangeHappens,
            BlendedEdges_.WhenChangeHappens,
            CornerValues_.WhenChangeHappens,
            OutputDisplay_.WhenChangeHappens,
            ColorAdjustment_.WhenChangeHappens,
            BlendCompensation_.WhenChangeHappens,
            AlphaSettings_.WhenChangeHappens);
    }

    /// <summary>
    /// Properties are disposed before the map they were bound to; linked disposables go last.
    /// </summary>
    public void Dispose()
    {
        Uuid_.Dispose();
        Name_.Dispose();
        Color_.Dispose();
        Bounds_.Dispose();
        AspectRatioLocked_.Dispose();
        OutputBoundsAspectRatioLocked_.Dispose();
        CornerPinningEnabled_.Dispose();
        SubscreenUnitRect_.Dispose();
        Rotation_.Dispose();
        Gamma_.Dispose();
        BlackLevel_.Dispose();
        BlendedEdges_.Dispose();
        CornerValues_.Dispose();
        OutputDisplay_.Dispose();
        ColorAdjustment_.Dispose();
        BlendCompensation_.Dispose();
        AlphaSettings_.Dispose();
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    /// <summary>
    /// Forwards the same path span and diff to every property in declaration order. The screen does
    /// no filtering itself, so any matching of the path against a property's key happens inside the
    /// properties.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Uuid_.OnDiff(path, diff);
        Name_.OnDiff(path, diff);
        Color_.OnDiff(path, diff);
        Bounds_.OnDiff(path, diff);
        AspectRatioLocked_.OnDiff(path, diff);
        OutputBoundsAspectRatioLocked_.OnDiff(path, diff);
        CornerPinningEnabled_.OnDiff(path, diff);
        SubscreenUnitRect_.OnDiff(path, diff);
        Rotation_.OnDiff(path, diff);
        Gamma_.OnDiff(path, diff);
        BlackLevel_.OnDiff(path, diff);
        BlendedEdges_.OnDiff(path, diff);
        CornerValues_.OnDiff(path, diff);
        OutputDisplay_.OnDiff(path, diff);
        ColorAdjustment_.OnDiff(path, diff);
        BlendCompensation_.OnDiff(path, diff);
        AlphaSettings_.OnDiff(path, diff);
    }

    /// <summary>
    /// Ties a caller's resource to this screen's lifetime; it is disposed when the screen is. A
    /// CompositeDisposable that has already been disposed disposes newly added items at once.
    /// </summary>
    public void RegisterLinkedDisposable(IDisposable disposable)
    {
        _linkedDisposables.Add(disposable);
    }

    /// <summary>
    /// Assigned once in the constructor from the merged property streams; swapping maps does not
    /// rebuild it.
    /// </summary>
    public IObservable<Unit> WhenChangeHappens { get; }

    /// <summary>
    /// Each public accessor returns its private field typed as an interface. The update, diff and
    /// dispose methods work on the concrete private fields.
    /// </summary>
    public IObservableProperty<Guid> Uuid => Uuid_;
    private readonly GuidObservableProperty Uuid_;

    public IObservableProperty<string> Name => Name_;
    private readonly StringObservableProperty Name_;

    public IObservableProperty<Color> Color => Color_;
    private readonly AtomicObservableProperty<Color> Color_;

    public IObservableProperty<IGraphics.Types.Rect> Bounds => Bounds_;
    private readonly AtomicObservableProperty<IGraphics.Types.Rect> Bounds_;

    public IObservableProperty<bool> AspectRatioLocked => AspectRatioLocked_;
    private readonly BoolObservableProperty AspectRatioLocked_;

    public IObservableProperty<bool> OutputBoundsAspectRatioLocked => OutputBoundsAspectRatioLocked_;
    private readonly BoolObservableProperty OutputBoundsAspectRatioLocked_;

    public IObservableProperty<bool> CornerPinningEnabled => CornerPinningEnabled_;
    private readonly BoolObservableProperty CornerPinningEnabled_;

    public IObservableProperty<IGraphics.Types.Rect> SubscreenUnitRect => SubscreenUnitRect_;
    private readonly AtomicObservableProperty<IGraphics.Types.Rect> SubscreenUnitRect_;

    public IObservableProperty<double> Rotation => Rotation_;
    private readonly DoubleObservableProperty Rotation_;

    public IObservableProperty<double> Gamma => Gamma_;
    private readonly DoubleObservableProperty Gamma_;

    public IObservableProperty<double> BlackLevel => BlackLevel_;
    private readonly DoubleObservableProperty BlackLevel_;

    public IObservableProperty<uint> BlendedEdges => BlendedEdges_;
    private readonly UintObservableProperty BlendedEdges_;

    public IComplexObservableProperty<ICornerValues> CornerValues => CornerValues_;
    private readonly ComplexObservableProperty<ICornerValues> CornerValues_;

    /// <summary>
    /// Backed by the optional complex variant while exposed through the same interface as the other
    /// complex properties.
    /// </summary>
    public IComplexObservableProperty<IOutputDisplay> OutputDisplay => OutputDisplay_;
    private readonly OptionalComplexObservableProperty<IOutputDisplay> OutputDisplay_;

    public IComplexObservableProperty<IScreen.Types.IColorAdjustment> ColorAdjustment => ColorAdjustment_;
    private readonly ComplexObservableProperty<IScreen.Types.IColorAdjustment> ColorAdjustment_;

    public IComplexObservableProperty<IScreen.Types.IBlendCompensation> BlendCompensation => BlendCompensation_;
    private readonly ComplexObservableProperty<IScreen.Types.IBlendCompensation> BlendCompensation_;

    public IComplexObservableProperty<IScreen.Types.IAlphaSettings> AlphaSettings => AlphaSettings_;
    private readonly ComplexObservableProperty<IScreen.Types.IAlphaSettings> AlphaSettings_;
}
