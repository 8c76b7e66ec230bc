/*
 * Holds fifteen observable properties of a screen, each keyed into one shared LoroMap held in
 * _map. Seven are plain Guid, string, bool, double or uint properties. Three are Color or Rect
 * values converted through Deserialize/Serialize delegates, and five are complex sub-objects built
 * through the ValuesFactory. Map replacement, parent connection, diff delivery and disposal are
 * passed to every property in declaration order. The current map is disposed once it is replaced
 * or the screen is disposed. Unlike ProviderInfo and Recording, releasing linked disposables also
 * cascades into the five complex properties.
 */
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using static Pro.Entity.IGraphics.Types;
using static Pro.Entity.IScreen.Types;

namespace Pro.Entity;

internal sealed partial class Screen : IDisposable
{
    public LoroMap LoroMap => _map;
    
    /// <summary>
    /// All fifteen properties, the complex ones included, are repointed at the new map before the
    /// old one is released, so none is left reading a disposed map. Handing in the current map
    /// again skips the disposal that would otherwise destroy the live map.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var old = _map;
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
        BlendedEdges_.UpdateMap(_map);
        CornerValues_.UpdateMap(_map);
        OutputDisplay_.UpdateMap(_map);
        ColorAdjustment_.UpdateMap(_map);
        BlendCompensation_.UpdateMap(_map);
        AlphaSettings_.UpdateMap(_map);
        if (old != value) old.Dispose();
    }
    
    /// <summary>
    /// Follows UpdateMap step for step but uses each property's UpdateMapOnInternalMapUpdate entry
    /// point. The old map is still disposed only after every property has switched.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var old = _map;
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
        BlendedEdges_.UpdateMapOnInternalMapUpdate(_map);
        CornerValues_.UpdateMapOnInternalMapUpdate(_map);
        OutputDisplay_.UpdateMapOnInternalMapUpdate(_map);
        ColorAdjustment_.UpdateMapOnInternalMapUpdate(_map);
        BlendCompensation_.UpdateMapOnInternalMapUpdate(_map);
        AlphaSettings_.UpdateMapOnInternalMapUpdate(_map);
        if (old != value) old.Dispose();
    }
    
    /// <summary>
    /// Same order again through each property's WriteInto. Afterwards the screen disposes the given
    /// map on the next replacement or on Dispose.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        var old = _map;
        _map = value;
        Uuid_.WriteInto(_map);
        Name_.WriteInto(_map);
        Color_.WriteInto(_map);
        Bounds_.WriteInto(_map);
        AspectRatioLocked_.WriteInto(_map);
        OutputBoundsAspectRatioLocked_.WriteInto(_map);
        CornerPinningEnabled_.WriteInto(_map);
        SubscreenUnitRect_.WriteInto(_map);
        Rotation_.WriteInto(_map);
        BlendedEdges_.WriteInto(_map);
        CornerValues_.WriteInto(_map);
        OutputDisplay_.WriteInto(_map);
        ColorAdjustment_.WriteInto(_map);
        BlendCompensation_.WriteInto(_map);
        AlphaSettings_.WriteInto(_map);
        if (old != value) old.Dispose();
    }

    /// <summary>
    /// Builds a screen over a fresh empty LoroMap with no parent, leaving all setup to the full
    /// constructor.
    /// </summary>
    public Screen(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
    {
    }

    private readonly ValuesFactory _valuesFactory;
    private readonly IEntityScheduler _scheduler;
    private readonly System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
public Screen(
        ValuesFactory valuesFactory,
        IEntityScheduler scheduler,
        LoroMap values,
        IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        // Must come before any property is created, since every property receives the map through
        // the LoroMap getter that reads _map. Moving this line down would hand the properties an
        // unset map.
        _map = values;
        Uuid_ = new GuidObservableProperty(
            "uuid",
            LoroMap,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        Name_ = new StringObservableProperty(
            "name",
            LoroMap,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        // Stored as an atomic value, converted by the ColorExtension Deserialize and Serialize
        // delegates passed here.
        Color_ = new AtomicObservableProperty<Color>(
            "color",
            LoroMap,
            ColorExtension.Deserialize,
            ColorExtension.Serialize,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        // Bounds and SubscreenUnitRect use the same Rect type and the same RectExtension
        // converters, differing only in key.
        Bounds_ = new AtomicObservableProperty<IGraphics.Types.Rect>(
            "bounds",
            LoroMap,
            IGraphics.Types.RectExtension.Deserialize,
            IGraphics.Types.RectExtension.Serialize,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        AspectRatioLocked_ = new BoolObservableProperty(
            "aspect_ratio_locked",
            LoroMap,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        OutputBoundsAspectRatioLocked_ = new BoolObservableProperty(
            "output_bounds_aspect_ratio_locked",
            LoroMap,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        CornerPinningEnabled_ = new BoolObservableProperty(
            "corner_pinning_enabled",
            LoroMap,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        SubscreenUnitRect_ = new AtomicObservableProperty<IGraphics.Types.Rect>(
            "subscreen_unit_rect",
            LoroMap,
            IGraphics.Types.RectExtension.Deserialize,
            IGraphics.Types.RectExtension.Serialize,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        Rotation_ = new DoubleObservableProperty(
            "rotation",
            LoroMap,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        BlendedEdges_ = new UintObservableProperty(
            "blended_edges",
            LoroMap,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        // Complex properties also receive the ValuesFactory, which the scalar and atomic ones do
        // not. These five are the only properties that ReleaseLinkedDisposables reaches into.
        CornerValues_ = new ComplexObservableProperty<ICornerValues>(
            "corner_values",
            LoroMap,
            _valuesFactory,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        // OutputDisplay is the only complex property built from the Optional variant.
        OutputDisplay_ = new OptionalComplexObservableProperty<IOutputDisplay>(
            "output_display",
            LoroMap,
            _valuesFactory,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        ColorAdjustment_ = new ComplexObservableProperty<IScreen.Types.IColorAdjustment>(
            "color_adjustment",
            LoroMap,
            _valuesFactory,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        BlendCompensation_ = new ComplexObservableProperty<IScreen.Types.IBlendCompensation>(
            "blend_compensation",
            LoroMap,
            _valuesFactory,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        AlphaSettings_ = new ComplexObservableProperty<IScreen.Types.IAlphaSettings>(
            "alpha_settings",
            LoroMap,
            _valuesFactory,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
        // Each property is registered with this screen as its change sink, under the name of the
        // matching public property.
        Uuid_.AttachChangeSink(this, nameof(Uuid));
        Name_.AttachChangeSink(this, nameof(Name));
        Color_.AttachChangeSink(this, nameof(Color));
        Bounds_.AttachChangeSink(this, nameof(Bounds));
        AspectRatioLocked_.AttachChangeSink(this, nameof(AspectRatioLocked));
        OutputBoundsAspectRatioLocked_.AttachChangeSink(this, nameof(OutputBoundsAspectRatioLocked));
        CornerPinningEnabled_.AttachChangeSink(this, nameof(CornerPinningEnabled));
        SubscreenUnitRect_.AttachChangeSink(this, nameof(SubscreenUnitRect));
        Rotation_.AttachChangeSink(this, nameof(Rotation));
        BlendedEdges_.AttachChangeSink(this, nameof(BlendedEdges));
        CornerValues_.AttachChangeSink(this, nameof(CornerValues));
        OutputDisplay_.AttachChangeSink(this, nameof(OutputDisplay));
        ColorAdjustment_.AttachChangeSink(this, nameof(ColorAdjustment));
        BlendCompensation_.AttachChangeSink(this, nameof(BlendCompensation));
        AlphaSettings_.AttachChangeSink(this, nameof(AlphaSettings));
    }

    /// <summary>
    /// Passes the same parent to all fifteen properties, including the complex ones, in declaration
    /// order.
    /// </summary>
    public void Connect(IParent parent)
    {
        Uuid_.Connect(parent);
        Name_.Connect(parent);
        Color_.Connect(parent);
        Bounds_.Connect(parent);
        AspectRatioLocked_.Connect(parent);
        OutputBoundsAspectRatioLocked_.Connect(parent);
        CornerPinningEnabled_.Connect(parent);
        SubscreenUnitRect_.Connect(parent);
        Rotation_.Connect(parent);
        BlendedEdges_.Connect(parent);
        CornerValues_.Connect(parent);
        OutputDisplay_.Connect(parent);
        ColorAdjustment_.Connect(parent);
        BlendCompensation_.Connect(parent);
        AlphaSettings_.Connect(parent);
    }

    /// <summary>
    /// Linked disposables are released first, then each property, then the map all properties were
    /// built on. Completing the field change stream comes last.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        Uuid_.Dispose();
        Name_.Dispose();
        Color_.Dispose();
        Bounds_.Dispose();
        AspectRatioLocked_.Dispose();
        OutputBoundsAspectRatioLocked_.Dispose();
        CornerPinningEnabled_.Dispose();
        SubscreenUnitRect_.Dispose();
        Rotation_.Dispose();
        BlendedEdges_.Dispose();
        CornerValues_.Dispose();
        OutputDisplay_.Dispose();
        ColorAdjustment_.Dispose();
        BlendCompensation_.Dispose();
        AlphaSettings_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    /// <summary>
    /// Every property receives the identical path and diff in declaration order; this method does
    /// no filtering of its own.
    /// </summary>
    public void OnDiff(System.ReadOnlySpan<PathItem> path, Diff diff)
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
        BlendedEdges_.OnDiff(path, diff);
        CornerValues_.OnDiff(path, diff);
        OutputDisplay_.OnDiff(path, diff);
        ColorAdjustment_.OnDiff(path, diff);
        BlendCompensation_.OnDiff(path, diff);
        AlphaSettings_.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    /// <summary>
    /// Releases this screen's own linked disposables first, then passes the same reusable flag to
    /// each complex property. Scalar and atomic properties are not asked.
    /// </summary>
    public void ReleaseLinkedDisposables(bool reusable)
    {
        if (reusable)
        {
            // Clear disposes the registered items yet keeps the container usable; Dispose closes
            // it, after which Rx disposes any newly added item at once.
            _linkedDisposables.Clear();
        }
        else
        {
            _linkedDisposables.Dispose();
        }
        CornerValues_.ReleaseLinkedDisposables(reusable);
        OutputDisplay_.ReleaseLinkedDisposables(reusable);
        ColorAdjustment_.ReleaseLinkedDisposables(reusable);
        BlendCompensation_.ReleaseLinkedDisposables(reusable);
        AlphaSettings_.ReleaseLinkedDisposables(reusable);
    }

    public void AttachChangeSink(IChangeSink sink, string name)
    {
        __changeSink.Attach(sink, name);
    }

    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        // The attached sink is notified first. Volatile.Read then takes the latest published
        // __fieldChanges, and while that is null the name is not published.
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }
    
    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    /// <summary>
    /// Drops which field changed and emits one Unit per change, for observers that only need to
    /// know that something changed.
    /// </summary>
    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

    public IObservableProperty<Guid> Uuid => Uuid_;
    public IObservableProperty<string> Name => Name_;
    public IObservableProperty<Color> Color => Color_;
    public IObservableProperty<IGraphics.Types.Rect> Bounds => Bounds_;
    public IObservableProperty<bool> AspectRatioLocked => AspectRatioLocked_;
    public IObservableProperty<bool> OutputBoundsAspectRatioLocked => OutputBoundsAspectRatioLocked_;
    public IObservableProperty<bool> CornerPinningEnabled => CornerPinningEnabled_;
    public IObservableProperty<IGraphics.Types.Rect> SubscreenUnitRect => SubscreenUnitRect_;
    public IObservableProperty<double> Rotation => Rotation_;
    public IObservableProperty<uint> BlendedEdges => BlendedEdges_;
    public IComplexObservableProperty<ICornerValues> CornerValues => CornerValues_;
    public IComplexObservableProperty<IOutputDisplay> OutputDisplay => OutputDisplay_;
    public IComplexObservableProperty<IScreen.Types.IColorAdjustment> ColorAdjustment => ColorAdjustment_;
    public IComplexObservableProperty<IScreen.Types.IBlendCompensation> BlendCompensation => BlendCompensation_;
    public IComplexObservableProperty<IScreen.Types.IAlphaSettings> AlphaSettings => AlphaSettings_;
}
