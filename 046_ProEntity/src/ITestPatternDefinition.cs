using System;
using System.Reactive.Linq;
using System.Threading;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity
{
    /// <summary>
    /// Container interface for the test-pattern entities. The nested Types class holds one class
    /// per kind of setting, and each class mirrors a LoroMap that it owns and disposes.
    /// </summary>
    public partial interface ITestPatternDefinition : System.IDisposable
    {
        /// <summary>
        /// Holds the entity classes. Its constructor does nothing, and no instance state is kept
        /// here.
        /// </summary>
        public partial class Types
        {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPatternDefinition.Interfaces.cs
            public Types()
            {
            }
#endif

            internal sealed partial class BoolProperty : System.IDisposable
            {
                /// <summary>
                /// A boolean setting that also carries a collection of dependent properties. All
                /// state lives in the LoroMap it holds, and each child reads and writes its own key
                /// in that map.
                /// </summary>
                public LoroMap LoroMap => _map;
                /// <summary>
                /// Points this object and every child at a new map. All children are switched
                /// before the old map is disposed, so at the end none of them is handed a disposed
                /// map. Passing the map already in use is allowed. The reference check then skips
                /// disposal, which would otherwise destroy the live map.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    // The old handle must be captured before _map is overwritten, because it is
                    // this object's only reference to the map being replaced.
                    var previous = _map;
                    _map = value;
                    Value_.UpdateMap(_map);
                    DependentProperties_.UpdateMap(_map);
                    // This object owns whatever map it holds, so the map it lets go of is disposed
                    // here and nowhere else.
                    if (!ReferenceEquals(previous, value))
                    {
                        previous.Dispose();
                    }
                }

                /// <summary>
                /// Follows the same swap-then-dispose order as UpdateMap. Only the method called on
                /// each child differs.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var previous = _map;
                    _map = value;
                    Value_.UpdateMapOnInternalMapUpdate(_map);
                    DependentProperties_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(previous, value))
                    {
                        previous.Dispose();
                    }
                }

                /// <summary>
                /// Follows the same order again, asking each child to write its state into value.
                /// After the call this object owns value and has disposed the map it held before.
                /// </summary>
                public void WriteInto(LoroMap value)
                {
                    var previous = _map;
                    _map = value;
                    Value_.WriteInto(_map);
                    DependentProperties_.WriteInto(_map);
                    if (!ReferenceEquals(previous, value))
                    {
                        previous.Dispose();
                    }
                }

                /// <summary>
                /// Starts from a fresh, empty, untagged map with no parent. That map is owned and
                /// later disposed by this object.
                /// </summary>
                public BoolProperty(
                ValuesFactory valuesFactory,
                IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap(), null)
                {
                }

                /// <summary>
                /// values becomes owned by this object: Dispose, or any later map swap, disposes
                /// it. The same parent is passed to every child here and can be passed again
                /// through Connect.
                /// </summary>
                public BoolProperty(
                ValuesFactory valuesFactory,
                IEntityScheduler scheduler,
                LoroMap values,
                IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    // The stored key "value" is lowercase, unlike the reported name "Value" below.
                    // The key must match the document as written. The name only labels change
                    // reports.
                    Value_ = new Entity.Properties.BoolObservableProperty(
                    "value",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent: parent);
                    // The dependent properties are Property entries kept in a map-based collection
                    // under "dependent_properties". Since each entry can itself hold a boolean
                    // setting, nesting can go several levels deep.
                    DependentProperties_ = new Entity.Collections.MapCollection<ITestPatternDefinition.Types.IProperty>(
                    LoroMap,
                    "dependent_properties",
                    _valuesFactory,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent: parent);
                    // The composite is created before any caller can reach
                    // RegisterLinkedDisposable.
                    _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                    // Each child reports to this object under its member name, and those names are
                    // the strings WhenFieldChanges emits. Sinks are attached only once every child
                    // and the composite exist.
                    Value_.AttachChangeSink(this, "Value");
                    DependentProperties_.AttachChangeSink(this, "DependentProperties");
                }
                /// <summary>
                /// Hands the same parent to every child, in the order they were built.
                /// </summary>
                public void Connect(IParent parent)
                {
                    Value_.Connect(parent: parent);
                    DependentProperties_.Connect(parent: parent);
                }

                /// <summary>
                /// Teardown runs in this order: linked disposables, then children, then the owned
                /// map. The field-change stream is completed last, so its subscribers see
                /// completion only after everything beneath has been disposed.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    Value_.Dispose();
                    DependentProperties_.Dispose();
                    // Disposes the map held now. After a swap this is the newest map, not the one
                    // given to the constructor.
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }
                /// <summary>
                /// No routing happens here. Every child receives the same path and diff, and each
                /// child decides whether the change concerns it.
                /// </summary>
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    Value_.OnDiff(path, diff);
                    DependentProperties_.OnDiff(path, diff);
                }
                /// <summary>
                /// The handle is produced by LinkedDisposableEntry against this object's composite.
                /// What disposing it does is up to that helper.
                /// </summary>
                public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }

                /// <summary>
                /// With reusable set, Clear disposes every registered item but leaves the composite
                /// open for new registrations. Without it, the composite itself is disposed, and
                /// Rx's CompositeDisposable then disposes anything added later immediately. Dispose
                /// calling Dispose on the composite again afterwards has no further effect.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable)
                {
                    if (reusable)
                    {
                        _linkedDisposables.Clear();
                    }
                    else
                    {
                        _linkedDisposables.Dispose();
                    }
                    // The release is passed down into the dependent properties, so nested entries
                    // are released in the same mode. The plain value child is not asked.
                    DependentProperties_.ReleaseLinkedDisposables(reusable);
                }
                /// <summary>
                /// Lets a parent entity hear about this object under the given name, in the same
                /// way this object hears its own children.
                /// </summary>
                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    __changeSink.Attach(sink, name);
                }

                /// <summary>
                /// The parent sink is told first, and local subscribers then receive the child's
                /// name. For example, a change in the value child notifies the sink and then emits
                /// "Value".
                /// </summary>
                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    // Volatile.Read pairs with FieldChanges filling __fieldChanges by reference. A
                    // subject stored from another thread is therefore seen fully built. While no
                    // subject exists the field is null, and no name is published.
                    var fieldSubject = System.Threading.Volatile.Read(in __fieldChanges);
                    fieldSubject?.OnNext(name);
                }

                /// <summary>
                /// Emits the member name of each child that changes. The subject behind it is
                /// created and later completed through FieldChanges on __fieldChanges.
                /// </summary>
                public System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                /// <summary>
                /// Emits one Unit per child change, with the name dropped. Two children changing
                /// give two Units.
                /// </summary>
                public System.IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
                public Entity.Properties.IObservableProperty<bool> Value => Value_;
                public Entity.Collections.IComplexCollection<ITestPatternDefinition.Types.IProperty> DependentProperties => DependentProperties_;
            }


            internal sealed partial class ColorProperty : System.IDisposable
            {
                /// <summary>
                /// A colour setting: the current colour, whether alpha may be edited, and a list of
                /// preset colours. It follows the same map ownership and swap rules as
                /// BoolProperty.
                /// </summary>
                public LoroMap LoroMap => _map;
                public void UpdateMap(LoroMap value)
                {
                    var previous = _map;
                    _map = value;
                    Value_.UpdateMap(_map);
                    AllowAlpha_.UpdateMap(_map);
                    DefaultColors_.UpdateMap(_map);
                    if (!ReferenceEquals(previous, value))
                    {
                        previous.Dispose();
                    }
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var previous = _map;
                    _map = value;
                    Value_.UpdateMapOnInternalMapUpdate(_map);
                    AllowAlpha_.UpdateMapOnInternalMapUpdate(_map);
                    DefaultColors_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(previous, value))
                    {
                        previous.Dispose();
                    }
                }

                public void WriteInto(LoroMap value)
                {
                    var previous = _map;
                    _map = value;
                    Value_.WriteInto(_map);
                    AllowAlpha_.WriteInto(_map);
                    DefaultColors_.WriteInto(_map);
                    if (!ReferenceEquals(previous, value))
                    {
                        previous.Dispose();
                    }
                }

                public ColorProperty(
                ValuesFactory valuesFactory,
                IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap(), null)
                {
                }

                public ColorProperty(
                ValuesFactory valuesFactory,
                IEntityScheduler scheduler,
                LoroMap values,
                IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    // The colour is stored through ColorExtension's Deserialize and Serialize
                    // pair. The two must read back exactly what they write, or a colour that is
                    // written and read again comes back different.
                    Value_ = new Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Color>(
                    "value",
                    LoroMap,
                    ColorExtension.Deserialize,
                    ColorExtension.Serialize,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent: parent);
                    AllowAlpha_ = new Entity.Properties.BoolObservableProperty(
                    "allow_alpha",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent: parent);
                    // The preset colours use the same conversion for each element. They are
                    // exposed as an ImmutableArray, so a reader's copy cannot be changed in place.
                    DefaultColors_ = new Entity.Properties.AtomicArrayObservableProperty<global::Pro.Entity.Color>(
                    "default_colors",
                    LoroMap,
                    ColorExtension.Deserialize,
                    ColorExtension.Serialize,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent: parent);
                    _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                    Value_.AttachChangeSink(this, "Value");
                    AllowAlpha_.AttachChangeSink(this, "AllowAlpha");
                    DefaultColors_.AttachChangeSink(this, "DefaultColors");
                }
                public void Connect(IParent parent)
                {
                    Value_.Connect(parent: parent);
                    AllowAlpha_.Connect(parent: parent);
                    DefaultColors_.Connect(parent: parent);
                }

                /// <summary>
                /// Follows the same teardown order as BoolProperty. The map must go after the three
                /// children that were built on it.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    Value_.Dispose();
                    AllowAlpha_.Dispose();
                    DefaultColors_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }
                /// <summary>
                /// Children receive each diff in field order: colour, alpha flag, presets.
                /// </summary>
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    Value_.OnDiff(path, diff);
                    AllowAlpha_.OnDiff(path, diff);
                    DefaultColors_.OnDiff(path, diff);
                }
                public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }

                /// <summary>
                /// Only the composite is released here. None of the three children is asked, unlike
                /// in BoolProperty, which forwards to its collection.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable)
                {
                    if (reusable)
                    {
                        _linkedDisposables.Clear();
                    }
                    else
                    {
                        _linkedDisposables.Dispose();
                    }
                }
                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    __changeSink.Attach(sink, name);
                }

                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    var fieldSubject = System.Threading.Volatile.Read(in __fieldChanges);
                    fieldSubject?.OnNext(name);
                }

                public System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                public System.IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
                public Entity.Properties.IObservableProperty<global::Pro.Entity.Color> Value => Value_;
                public Entity.Properties.IObservableProperty<bool> AllowAlpha => AllowAlpha_;
                public Entity.Properties.IObservableProperty<global::System.Collections.Immutable.ImmutableArray<global::Pro.Entity.Color>> DefaultColors => DefaultColors_;
            }


            /// <summary>
            /// Holds the nested types of the decimal setting. The ViewType enum used by
            /// DoubleProperty is reached through it.
            /// </summary>
            public partial interface IDoubleProperty : System.IDisposable
            {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPatternDefinition.Interfaces.cs
                public class Types
                {
                    public Types()
                    {
                    }
                }
#endif
            }

            internal sealed partial class DoubleProperty : System.IDisposable
            {
                /// <summary>
                /// A decimal setting with bounds, a step, unit text and a view type. Value, Min,
                /// Max and Step are stored under separate keys. Nothing shown relates them to each
                /// other, so writing Min leaves Value as it is.
                /// </summary>
                public LoroMap LoroMap => _map;
                /// <summary>
                /// The children here appear in constructor order. A new field needs a line in all
                /// three map methods, as well as in Connect, Dispose and OnDiff.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    var previous = _map;
                    _map = value;
                    Value_.UpdateMap(_map);
                    Min_.UpdateMap(_map);
                    Max_.UpdateMap(_map);
                    Step_.UpdateMap(_map);
                    Units_.UpdateMap(_map);
                    ViewType_.UpdateMap(_map);
                    if (!ReferenceEquals(previous, value))
                    {
                        previous.Dispose();
                    }
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var previous = _map;
                    _map = value;
                    Value_.UpdateMapOnInternalMapUpdate(_map);
                    Min_.UpdateMapOnInternalMapUpdate(_map);
                    Max_.UpdateMapOnInternalMapUpdate(_map);
                    Step_.UpdateMapOnInternalMapUpdate(_map);
                    Units_.UpdateMapOnInternalMapUpdate(_map);
                    ViewType_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(previous, value))
                    {
                        previous.Dispose();
                    }
                }

                public void WriteInto(LoroMap value)
                {
                    var previous = _map;
                    _map = value;
                    Value_.WriteInto(_map);
                    Min_.WriteInto(_map);
                    Max_.WriteInto(_map);
                    Step_.WriteInto(_map);
                    Units_.WriteInto(_map);
                    ViewType_.WriteInto(_map);
                    if (!ReferenceEquals(previous, value))
                    {
                        previous.Dispose();
                    }
                }

                public DoubleProperty(
                ValuesFactory valuesFactory,
                IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap(), null)
                {
                }

                public DoubleProperty(
                ValuesFactory valuesFactory,
                IEntityScheduler scheduler,
                LoroMap values,
                IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    Value_ = new Entity.Properties.DoubleObservableProperty(
                    "value",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent: parent);
                    Min_ = new Entity.Properties.DoubleObservableProperty(
                    "min",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent: parent);
                    Max_ = new Entity.Properties.DoubleObservableProperty(
                    "max",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent: parent);
                    Step_ = new Entity.Properties.DoubleObservableProperty(
                    "step",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent: parent);
                    Units_ = new Entity.Properties.StringObservableProperty(
                    "units",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent: parent);
                    // The view type is stored under "viewType", the only camel-case key in this
                    // class. The key must match the document as written.
                    ViewType_ = new Entity.Properties.EnumObservableProperty<global::Pro.Entity.ITestPatternDefinition.Types.IDoubleProperty.Types.ViewType>(
                    "viewType",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent: parent);
                    // Six children report under six names. A field without its own
                    // AttachChangeSink line here never appears in WhenFieldChanges.
                    _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                    Value_.AttachChangeSink(this, "Value");
                    Min_.AttachChangeSink(this, "Min");
                    Max_.AttachChangeSink(this, "Max");
                    Step_.AttachChangeSink(this, "Step");
                    Units_.AttachChangeSink(this, "Units");
                    ViewType_.AttachChangeSink(this, "ViewType");
                }
                public void Connect(IParent parent)
                {
                    Value_.Connect(parent: parent);
                    Min_.Connect(parent: parent);
                    Max_.Connect(parent: parent);
                    Step_.Connect(parent: parent);
                    Units_.Connect(parent: parent);
                    ViewType_.Connect(parent: parent);
                }

                /// <summary>
                /// Every field built in the constructor must also be disposed here, and the map
                /// goes after all of them.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    Value_.Dispose();
                    Min_.Dispose();
                    Max_.Dispose();
                    Step_.Dispose();
                    Units_.Dispose();
                    ViewType_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    Value_.OnDiff(path, diff);
                    Min_.OnDiff(path, diff);
                    Max_.OnDiff(path, diff);
                    Step_.OnDiff(path, diff);
                    Units_.OnDiff(path, diff);
                    ViewType_.OnDiff(path, diff);
                }
                public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }

                /// <summary>
                /// Only the composite is released. The numeric and text children are not asked.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable)
                {
                    if (reusable)
                    {
                        _linkedDisposables.Clear();
                    }
                    else
                    {
                        _linkedDisposables.Dispose();
                    }
                }
                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    __changeSink.Attach(sink, name);
                }

                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    var fieldSubject = System.Threading.Volatile.Read(in __fieldChanges);
                    fieldSubject?.OnNext(name);
                }

                public System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                public System.IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
                public Entity.Properties.IObservableProperty<double> Value => Value_;
                public Entity.Properties.IObservableProperty<double> Min => Min_;
                public Entity.Properties.IObservableProperty<double> Max => Max_;
                public Entity.Properties.IObservableProperty<double> Step => Step_;
                public Entity.Properties.IObservableProperty<string> Units => Units_;
                public Entity.Properties.IObservableProperty<global::Pro.Entity.ITestPatternDefinition.Types.IDoubleProperty.Types.ViewType> ViewType => ViewType_;
            }


            internal sealed partial class FontProperty : System.IDisposable
            {
                /// <summary>
                /// A font setting that holds a single font value. It follows the same ownership and
                /// swap rules as the other entities.
                /// </summary>
                public LoroMap LoroMap => _map;
                public void UpdateMap(LoroMap value)
                {
                    var previous = _map;
                    _map = value;
                    Font_.UpdateMap(_map);
                    if (!ReferenceEquals(previous, value))
                    {
                        previous.Dispose();
                    }
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var previous = _map;
                    _map = value;
                    Font_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(previous, value))
                    {
                        previous.Dispose();
                    }
                }

                public void WriteInto(LoroMap value)
                {
                    var previous = _map;
                    _map = value;
                    Font_.WriteInto(_map);
                    if (!ReferenceEquals(previous, value))
                    {
                        previous.Dispose();
                    }
                }

                public FontProperty(
                ValuesFactory valuesFactory,
                IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap(), null)
                {
                }

                public FontProperty(
                ValuesFactory valuesFactory,
                IEntityScheduler scheduler,
                LoroMap values,
                IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    // The font is converted through FontExtension's Deserialize and Serialize
                    // pair, and the two must round-trip each other.
                    Font_ = new Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Font>(
                    "font",
                    LoroMap,
                    FontExtension.Deserialize,
                    FontExtension.Serialize,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent: parent);
                    _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                    Font_.AttachChangeSink(this, "Font");
                }
                public void Connect(IParent parent)
                {
                    Font_.Connect(parent: parent);
                }

                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    Font_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    Font_.OnDiff(path, diff);
                }
                public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }

                public void ReleaseLinkedDisposables(bool reusable)
                {
                    if (reusable)
                    {
                        _linkedDisposables.Clear();
                    }
                    else
                    {
                        _linkedDisposables.Dispose();
                    }
                }
                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    __changeSink.Attach(sink, name);
                }

                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    var fieldSubject = System.Threading.Volatile.Read(in __fieldChanges);
                    fieldSubject?.OnNext(name);
                }

                public System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                public System.IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
                public Entity.Properties.IObservableProperty<global::Pro.Entity.Font> Font => Font_;
            }


            internal sealed partial class IntProperty : System.IDisposable
            {
                /// <summary>
                /// The whole-number counterpart of DoubleProperty, with no step and no view type.
                /// Min and Max are stored beside Value and are not applied to it here.
                /// </summary>
                public LoroMap LoroMap => _map;
                public void UpdateMap(LoroMap value)
                {
                    var previous = _map;
                    _map = value;
                    Value_.UpdateMap(_map);
                    Min_.UpdateMap(_map);
                    Max_.UpdateMap(_map);
                    Units_.UpdateMap(_map);
                    if (!ReferenceEquals(previous, value))
                    {
                        previous.Dispose();
                    }
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var previous = _map;
                    _map = value;
                    Value_.UpdateMapOnInternalMapUpdate(_map);
                    Min_.UpdateMapOnInternalMapUpdate(_map);
                    Max_.UpdateMapOnInternalMapUpdate(_map);
                    Units_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(previous, value))
                    {
                        previous.Dispose();
                    }
                }

                public void WriteInto(LoroMap value)
                {
                    var previous = _map;
                    _map = value;
                    Value_.WriteInto(_map);
                    Min_.WriteInto(_map);
                    Max_.WriteInto(_map);
                    Units_.WriteInto(_map);
                    if (!ReferenceEquals(previous, value))
                    {
                        previous.Dispose();
                    }
                }

                public IntProperty(
                ValuesFactory valuesFactory,
                IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap(), null)
                {
                }

                public IntProperty(
                ValuesFactory valuesFactory,
                IEntityScheduler scheduler,
                LoroMap values,
                IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    // Value, Min and Max are three independent integer keys. A remote change to
                    // one arrives as its own field change.
                    Value_ = new Entity.Properties.IntObservableProperty(
                    "value",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent: parent);
                    Min_ = new Entity.Properties.IntObservableProperty(
                    "min",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent: parent);
                    Max_ = new Entity.Properties.IntObservableProperty(
                    "max",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent: parent);
                    Units_ = new Entity.Properties.StringObservableProperty(
                    "units",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent: parent);
                    _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                    Value_.AttachChangeSink(this, "Value");
                    Min_.AttachChangeSink(this, "Min");
                    Max_.AttachChangeSink(this, "Max");
                    Units_.AttachChangeSink(this, "Units");
                }
                public void Connect(IParent parent)
                {
                    Value_.Connect(parent: parent);
                    Min_.Connect(parent: parent);
                    Max_.Connect(parent: parent);
                    Units_.Connect(parent: parent);
                }

                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    Value_.Dispose();
                    Min_.Dispose();
                    Max_.Dispose();
                    Units_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    Value_.OnDiff(path, diff);
                    Min_.OnDiff(path, diff);
                    Max_.OnDiff(path, diff);
                    Units_.OnDiff(path, diff);
                }
                public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }

                public void ReleaseLinkedDisposables(bool reusable)
                {
                    if (reusable)
                    {
                        _linkedDisposables.Clear();
                    }
                    else
                    {
                        _linkedDisposables.Dispose();
                    }
                }
                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    __changeSink.Attach(sink, name);
                }

                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    var fieldSubject = System.Threading.Volatile.Read(in __fieldChanges);
                    fieldSubject?.OnNext(name);
                }

                public System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                public System.IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
                public Entity.Properties.IObservableProperty<int> Value => Value_;
                public Entity.Properties.IObservableProperty<int> Min => Min_;
                public Entity.Properties.IObservableProperty<int> Max => Max_;
                public Entity.Properties.IObservableProperty<string> Units => Units_;
            }


            public partial interface IProperty : System.IDisposable
            {
                public partial class Types
                {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPatternDefinition.Interfaces.cs
                    public Types()
                    {
                    }
#endif

                    internal partial class PropertyTypeFactory
                    {
                        /// <summary>
                        /// The factory keeps only the values factory and the scheduler, and no map
                        /// or parent. Every map and parent arrives with each call.
                        /// </summary>
                        public PropertyTypeFactory(
                        ValuesFactory valuesFactory,
                        IEntityScheduler scheduler)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                        }

                        /// <summary>
                        /// Each call builds a new wrapper on the given map. The wrapper disposes
                        /// that map in its Dispose, so whoever keeps the result also owns map.
                        /// </summary>
                        public ITestPatternDefinition.Types.IProperty.Types.IPropertyType?
                        CreateInstance(
                        LoroMap map,
                        IParent? parent = null)
                        {
                            // Chooses the wrapper kind from the "__tag" string in map. Each kind
                            // accepts two spellings: the plain name, and the same name with a "__"
                            // and number suffix. Both spellings build the same wrapper. Any other
                            // tag value falls to the discard arm and yields null, so an unknown
                            // kind reads as no alternative. The writers in this file only ever
                            // store the plain spelling.
                            return (ITestPatternDefinition.Types.IProperty.Types.IPropertyType?)(LoroMapExtensions.Read<string>
                                (map,
                                "__tag",
                                entry => entry.ToStringValue()) switch
                            {
                                "color_property" => new ITestPatternDefinition.Types.IProperty.Types.IPropertyType.ColorProperty(_valuesFactory, _scheduler, map, parent),
                                "color_property__3" => new ITestPatternDefinition.Types.IProperty.Types.IPropertyType.ColorProperty(_valuesFactory, _scheduler, map, parent),
                                "double_property" => new ITestPatternDefinition.Types.IProperty.Types.IPropertyType.DoubleProperty(_valuesFactory, _scheduler, map, parent),
                                "double_property__4" => new ITestPatternDefinition.Types.IProperty.Types.IPropertyType.DoubleProperty(_valuesFactory, _scheduler, map, parent),
                                "int_property" => new ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IntProperty(_valuesFactory, _scheduler, map, parent),
                                "int_property__5" => new ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IntProperty(_valuesFactory, _scheduler, map, parent),
                                "bool_property" => new ITestPatternDefinition.Types.IProperty.Types.IPropertyType.BoolProperty(_valuesFactory, _scheduler, map, parent),
                                "bool_property__6" => new ITestPatternDefinition.Types.IProperty.Types.IPropertyType.BoolProperty(_valuesFactory, _scheduler, map, parent),
                                "string_property" => new ITestPatternDefinition.Types.IProperty.Types.IPropertyType.StringProperty(_valuesFactory, _scheduler, map, parent),
                                "string_property__7" => new ITestPatternDefinition.Types.IProperty.Types.IPropertyType.StringProperty(_valuesFactory, _scheduler, map, parent),
                                "font_property" => new ITestPatternDefinition.Types.IProperty.Types.IPropertyType.FontProperty(_valuesFactory, _scheduler, map, parent),
                                "font_property__8" => new ITestPatternDefinition.Types.IProperty.Types.IPropertyType.FontProperty(_valuesFactory, _scheduler, map, parent),
                                "selector_property" => new ITestPatternDefinition.Types.IProperty.Types.IPropertyType.SelectorProperty(_valuesFactory, _scheduler, map, parent),
                                "selector_property__9" => new ITestPatternDefinition.Types.IProperty.Types.IPropertyType.SelectorProperty(_valuesFactory, _scheduler, map, parent),
                                _ => null,
                            });
                        }

                        /// <summary>
                        /// The same key is read in CreateInstance and written by CreateDefault and
                        /// by every wrapper's InitializeMap. All four places must use the same
                        /// string, or written tags stop being found.
                        /// </summary>
                        public string SelectionKey => "__tag";
                        /// <summary>
                        /// Builds the default alternative for an empty union. The default is always
                        /// the colour kind, and the tag written for it is the plain
                        /// "color_property" spelling.
                        /// </summary>
                        public ITestPatternDefinition.Types.IProperty.Types.IPropertyType?
                        CreateDefault(
                        LoroMap map,
                        Action preCommitHook,
                        IParent? parent,
                        out Action updatedPreCommitHook)
                        {
                            // The tag is not written now but inside the returned hook, and only
                            // after the caller's own hook has run. A caller that drops
                            // updatedPreCommitHook leaves the map with no "__tag", and
                            // CreateInstance then returns null when that map is read back. The
                            // hook captures map, so the map must still be alive when the hook
                            // runs.
                            updatedPreCommitHook = () =>
                            {
                                // A null preCommitHook is accepted, so the same chaining works
                                // when there is no earlier hook to run.
                                preCommitHook?.Invoke();
                                map.Insert("__tag", global::Pro.Entity.Extensions.StringExtensions.ToLoroValueLike("color_property"));
                            };
                            // The wrapper sits on the caller's map at once, before any tag exists
                            // in it. Until the hook runs, the map holds the colour payload but
                            // nothing that CreateInstance can recognise.
                            return new ITestPatternDefinition.Types.IProperty.Types.IPropertyType.ColorProperty(_valuesFactory, _scheduler, map, parent);
                        }
                    }

                    /// <summary>
                    /// One wrapper class per kind of setting. Each holds a single complex property
                    /// keyed by its tag name, and PropertyTypeFactory chooses among them by
                    /// "__tag".
                    /// </summary>
                    public partial interface IPropertyType : System.IDisposable
                    {

                        internal partial class ColorProperty : System.IDisposable
                        {
                            /// <summary>
                            /// Wrapper for the colour alternative of the property-type union.
                            /// Almost every call is forwarded to the one complex property it holds.
                            /// </summary>
                            public LoroMap LoroMap => _map;
                            public void UpdateMap(LoroMap value)
                            {
                                var previous = _map;
                                _map = value;
                                _ColorProperty_.UpdateMap(_map);
                                if (!ReferenceEquals(previous, value))
                                {
                                    previous.Dispose();
                                }
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                var previous = _map;
                                _map = value;
                                _ColorProperty_.UpdateMapOnInternalMapUpdate(_map);
                                if (!ReferenceEquals(previous, value))
                                {
                                    previous.Dispose();
                                }
                            }

                            public void WriteInto(LoroMap value)
                            {
                                var previous = _map;
                                _map = value;
                                _ColorProperty_.WriteInto(_map);
                                if (!ReferenceEquals(previous, value))
                                {
                                    previous.Dispose();
                                }
                            }
                            /// <summary>
                            /// A wrapper built without a map gets one that is already tagged.
                            /// CreateInstance therefore recognises it when it is read back. The tag
                            /// text matches the key under which the payload is stored.
                            /// </summary>
                            private static LoroMap InitializeMap()
                            {
                                var map = new LoroMap();
                                map.Insert("__tag", global::Pro.Entity.Extensions.StringExtensions.ToLoroValueLike("color_property"));
                                return map;
                            }

                            /// <summary>
                            /// Builds its own tagged map, owns it, and has no parent until Connect.
                            /// </summary>
                            public ColorProperty(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, InitializeMap(), null)
                            {
                            }

                            /// <summary>
                            /// values becomes owned by the wrapper and is disposed with it. It is
                            /// expected to carry a tag that matches this kind when it comes from
                            /// CreateInstance.
                            /// </summary>
                            public ColorProperty(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler,
                            LoroMap values,
                            IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                // The colour payload lives under "color_property" in the same map
                                // that holds "__tag", so the tag and the payload always travel
                                // together.
                                _ColorProperty_ = new Entity.Properties.ComplexObservableProperty<ITestPatternDefinition.Types.IColorProperty>(
                                "color_property",
                                LoroMap,
                                _valuesFactory,
                                _scheduler,
                                _valuesFactory.ErrorReporter,
                                parent: parent);
                            }
                            /// <summary>
                            /// The parent reaches only the wrapped property, because the wrapper
                            /// keeps no reference to it.
                            /// </summary>
                            public void Connect(IParent parent)
                            {
                                _ColorProperty_.Connect(parent: parent);
                            }

                            /// <summary>
                            /// Unlike the plain entity classes, the wrapper has no field-change
                            /// subject to complete. Disposal covers only the wrapped property and
                            /// then the owned map.
                            /// </summary>
                            public void Dispose()
                            {
                                _ColorProperty_.Dispose();
                                LoroMap.Dispose();
                            }
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                _ColorProperty_.OnDiff(path, diff);
                            }
                            public void ReleaseLinkedDisposables(bool reusable)
                            {
                                // The wrapper has no composite of its own, so releasing is handed
                                // entirely to the wrapped property.
                                _ColorProperty_.ReleaseLinkedDisposables(reusable);
                            }
                            public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                            {
                                // The disposable is registered on the value held at the moment of
                                // the call, not on the wrapper. It therefore follows that value's
                                // lifetime.
                                return _ColorProperty_.Value.RegisterLinkedDisposable(disposable);
                            }
                            public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _ColorProperty_.WhenChangeHappens;
                            public void AttachChangeSink(IChangeSink sink, string name)
                            {
                                // The sink is attached to the wrapped property under the caller's
                                // name. The wrapper adds no level of its own to change reports.
                                _ColorProperty_.AttachChangeSink(sink, name);
                            }

                            /// <summary>
                            /// Skip(1) drops the first emission of the inner WhenChangeHappens.
                            /// Every later emission is reported under the single name "Value". If
                            /// the inner stream emits three times, subscribers here receive "Value"
                            /// twice. WhenChangeHappens above does not skip, so it carries one more
                            /// emission than this stream.
                            /// </summary>
                            public System.IObservable<string> WhenFieldChanges => _ColorProperty_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                            public System.IObservable<ITestPatternDefinition.Types.IColorProperty> WhenValueChanges => _ColorProperty_.WhenValueChanges;
                            public ITestPatternDefinition.Types.IColorProperty Value => _ColorProperty_.Value;
                            public void Set(ITestPatternDefinition.Types.IColorProperty value) => _ColorProperty_.Set(value);
                        }


                        internal partial class DoubleProperty : System.IDisposable
                        {
                            /// <summary>
                            /// Wrapper for the decimal alternative. It has the same shape as the
                            /// colour wrapper and holds an IDoubleProperty under "double_property".
                            /// </summary>
                            public LoroMap LoroMap => _map;
                            public void UpdateMap(LoroMap value)
                            {
                                var previous = _map;
                                _map = value;
                                _DoubleProperty_.UpdateMap(_map);
                                if (!ReferenceEquals(previous, value))
                                {
                                    previous.Dispose();
                                }
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                var previous = _map;
                                _map = value;
                                _DoubleProperty_.UpdateMapOnInternalMapUpdate(_map);
                                if (!ReferenceEquals(previous, value))
                                {
                                    previous.Dispose();
                                }
                            }

                            public void WriteInto(LoroMap value)
                            {
                                var previous = _map;
                                _map = value;
                                _DoubleProperty_.WriteInto(_map);
                                if (!ReferenceEquals(previous, value))
                                {
                                    previous.Dispose();
                                }
                            }
                            /// <summary>
                            /// The fresh map is tagged "double_property" at creation, so reading it
                            /// back gives this wrapper kind again.
                            /// </summary>
                            private static LoroMap InitializeMap()
                            {
                                var map = new LoroMap();
                                map.Insert("__tag", global::Pro.Entity.Extensions.StringExtensions.ToLoroValueLike("double_property"));
                                return map;
                            }

                            public DoubleProperty(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, InitializeMap(), null)
                            {
                            }

                            public DoubleProperty(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler,
                            LoroMap values,
                            IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                _DoubleProperty_ = new Entity.Properties.ComplexObservableProperty<ITestPatternDefinition.Types.IDoubleProperty>(
                                "double_property",
                                LoroMap,
                                _valuesFactory,
                                _scheduler,
                                _valuesFactory.ErrorReporter,
                                parent: parent);
                            }
                            public void Connect(IParent parent)
                            {
                                _DoubleProperty_.Connect(parent: parent);
                            }

                            public void Dispose()
                            {
                                _DoubleProperty_.Dispose();
                                LoroMap.Dispose();
                            }
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                _DoubleProperty_.OnDiff(path, diff);
                            }
                            public void ReleaseLinkedDisposables(bool reusable)
                            {
                                _DoubleProperty_.ReleaseLinkedDisposables(reusable);
                            }
                            public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                            {
                                // Registers on the decimal value current at the time of the call.
                                return _DoubleProperty_.Value.RegisterLinkedDisposable(disposable);
                            }
                            public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _DoubleProperty_.WhenChangeHappens;
                            public void AttachChangeSink(IChangeSink sink, string name)
                            {
                                _DoubleProperty_.AttachChangeSink(sink, name);
                            }

                            /// <summary>
                            /// Follows the same Skip(1) rule as the colour wrapper: the first inner
                            /// emission is never reported as a field change.
                            /// </summary>
                            public System.IObservable<string> WhenFieldChanges => _DoubleProperty_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                            public System.IObservable<ITestPatternDefinition.Types.IDoubleProperty> WhenValueChanges => _DoubleProperty_.WhenValueChanges;
                            public ITestPatternDefinition.Types.IDoubleProperty Value => _DoubleProperty_.Value;
                            public void Set(ITestPatternDefinition.Types.IDoubleProperty value) => _DoubleProperty_.Set(value);
                        }


                        internal partial class IntProperty : System.IDisposable
                        {
                            /// <summary>
                            /// Wrapper for the whole-number alternative, holding an IIntProperty
                            /// under "int_property".
                            /// </summary>
                            public LoroMap LoroMap => _map;
                            public void UpdateMap(LoroMap value)
                            {
                                var previous = _map;
                                _map = value;
                                _IntProperty_.UpdateMap(_map);
                                if (!ReferenceEquals(previous, value))
                                {
                                    previous.Dispose();
                                }
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                var previous = _map;
                                _map = value;
                                _IntProperty_.UpdateMapOnInternalMapUpdate(_map);
                                if (!ReferenceEquals(previous, value))
                                {
                                    previous.Dispose();
                                }
                            }

                            public void WriteInto(LoroMap value)
                            {
                                var previous = _map;
                                _map = value;
                                _IntProperty_.WriteInto(_map);
                                if (!ReferenceEquals(previous, value))
                                {
                                    previous.Dispose();
                                }
                            }
                            /// <summary>
                            /// Tags the fresh map "int_property" so CreateInstance maps it back to
                            /// this wrapper.
                            /// </summary>
                            private static LoroMap InitializeMap()
                            {
                                var map = new LoroMap();
                                map.Insert("__tag", global::Pro.Entity.Extensions.StringExtensions.ToLoroValueLike("int_property"));
                                return map;
                            }

                            public IntProperty(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, InitializeMap(), null)
                            {
                            }

                            public IntProperty(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler,
                            LoroMap values,
                            IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                _IntProperty_ = new Entity.Properties.ComplexObservableProperty<ITestPatternDefinition.Types.IIntProperty>(
                                "int_property",
                                LoroMap,
                                _valuesFactory,
                                _scheduler,
                                _valuesFactory.ErrorReporter,
                                parent: parent);
                            }
                            public void Connect(IParent parent)
                            {
                                _IntProperty_.Connect(parent: parent);
                            }

                            public void Dispose()
                            {
                                _IntProperty_.Dispose();
                                LoroMap.Dispose();
                            }
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                _IntProperty_.OnDiff(path, diff);
                            }
                            public void ReleaseLinkedDisposables(bool reusable)
                            {
                                _IntProperty_.ReleaseLinkedDisposables(reusable);
                            }
                            public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                            {
                                return _IntProperty_.Value.RegisterLinkedDisposable(disposable);
                            }
                            public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _IntProperty_.WhenChangeHappens;
                            public void AttachChangeSink(IChangeSink sink, string name)
                            {
                                _IntProperty_.AttachChangeSink(sink, name);
                            }

                            /// <summary>
                            /// The first inner emission is dropped here, as in the other wrappers.
                            /// </summary>
                            public System.IObservable<string> WhenFieldChanges => _IntProperty_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                            public System.IObservable<ITestPatternDefinition.Types.IIntProperty> WhenValueChanges => _IntProperty_.WhenValueChanges;
                            public ITestPatternDefinition.Types.IIntProperty Value => _IntProperty_.Value;
                            public void Set(ITestPatternDefinition.Types.IIntProperty value) => _IntProperty_.Set(value);
                        }


                        internal partial class BoolProperty : System.IDisposable
                        {
                            /// <summary>
                            /// Wrapper for the on/off alternative, holding an IBoolProperty under
                            /// "bool_property". Through that setting's dependent properties,
                            /// further Property entries can hang below this wrapper.
                            /// </summary>
                            public LoroMap LoroMap => _map;
                            public void UpdateMap(LoroMap value)
                            {
                                var previous = _map;
                                _map = value;
                                _BoolProperty_.UpdateMap(_map);
                                if (!ReferenceEquals(previous, value))
                                {
                                    previous.Dispose();
                                }
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                var previous = _map;
                                _map = value;
                                _BoolProperty_.UpdateMapOnInternalMapUpdate(_map);
                                if (!ReferenceEquals(previous, value))
                                {
                                    previous.Dispose();
                                }
                            }

                            public void WriteInto(LoroMap value)
                            {
                                var previous = _map;
                                _map = value;
                                _BoolProperty_.WriteInto(_map);
                                if (!ReferenceEquals(previous, value))
                                {
                                    previous.Dispose();
                                }
                            }
                            /// <summary>
                            /// Tags the fresh map "bool_property" before any payload is written.
                            /// </summary>
                            private static LoroMap InitializeMap()
                            {
                                var map = new LoroMap();
                                map.Insert("__tag", global::Pro.Entity.Extensions.StringExtensions.ToLoroValueLike("bool_property"));
                                return map;
                            }

                            public BoolProperty(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, InitializeMap(), null)
                            {
                            }

                            public BoolProperty(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler,
                            LoroMap values,
                            IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                _BoolProperty_ = new Entity.Properties.ComplexObservableProperty<ITestPatternDefinition.Types.IBoolProperty>(
                                "bool_property",
                                LoroMap,
                                _valuesFactory,
                                _scheduler,
                                _valuesFactory.ErrorReporter,
                                parent: parent);
                            }
                            public void Connect(IParent parent)
                            {
                                _BoolProperty_.Connect(parent: parent);
                            }

                            public void Dispose()
                            {
                                _BoolProperty_.Dispose();
                                LoroMap.Dispose();
                            }
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                _BoolProperty_.OnDiff(path, diff);
                            }
                            public void ReleaseLinkedDisposables(bool reusable)
                            {
                                _BoolProperty_.ReleaseLinkedDisposables(reusable);
                            }
                            public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                            {
                                return _BoolProperty_.Value.RegisterLinkedDisposable(disposable);
                            }
                            public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _BoolProperty_.WhenChangeHappens;
                            public void AttachChangeSink(IChangeSink sink, string name)
                            {
                                _BoolProperty_.AttachChangeSink(sink, name);
                            }

                            /// <summary>
                            /// Drops the first inner emission, then reports each later one as
                            /// "Value".
                            /// </summary>
                            public System.IObservable<string> WhenFieldChanges => _BoolProperty_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                            public System.IObservable<ITestPatternDefinition.Types.IBoolProperty> WhenValueChanges => _BoolProperty_.WhenValueChanges;
                            public ITestPatternDefinition.Types.IBoolProperty Value => _BoolProperty_.Value;
                            public void Set(ITestPatternDefinition.Types.IBoolProperty value) => _BoolProperty_.Set(value);
                        }


                        internal partial class StringProperty : System.IDisposable
                        {
                            /// <summary>
                            /// Wrapper for the text alternative, holding an IStringProperty under
                            /// "string_property".
                            /// </summary>
                            public LoroMap LoroMap => _map;
                            public void UpdateMap(LoroMap value)
                            {
                                var previous = _map;
                                _map = value;
                                _StringProperty_.UpdateMap(_map);
                                if (!ReferenceEquals(previous, value))
                                {
                                    previous.Dispose();
                                }
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                var previous = _map;
                                _map = value;
                                _StringProperty_.UpdateMapOnInternalMapUpdate(_map);
                                if (!ReferenceEquals(previous, value))
                                {
                                    previous.Dispose();
                                }
                            }

                            public void WriteInto(LoroMap value)
                            {
                                var previous = _map;
                                _map = value;
                                _StringProperty_.WriteInto(_map);
                                if (!ReferenceEquals(previous, value))
                                {
                                    previous.Dispose();
                                }
                            }
                            /// <summary>
                            /// Tags the fresh map "string_property".
                            /// </summary>
                            private static LoroMap InitializeMap()
                            {
                                var map = new LoroMap();
                                map.Insert("__tag", global::Pro.Entity.Extensions.StringExtensions.ToLoroValueLike("string_property"));
                                return map;
                            }

                            public StringProperty(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, InitializeMap(), null)
                            {
                            }

                            public StringProperty(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler,
                            LoroMap values,
                            IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                _StringProperty_ = new Entity.Properties.ComplexObservableProperty<ITestPatternDefinition.Types.IStringProperty>(
                                "string_property",
                                LoroMap,
                                _valuesFactory,
                                _scheduler,
                                _valuesFactory.ErrorReporter,
                                parent: parent);
                            }
                            public void Connect(IParent parent)
                            {
                                _StringProperty_.Connect(parent: parent);
                            }

                            public void Dispose()
                            {
                                _StringProperty_.Dispose();
                                LoroMap.Dispose();
                            }
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                _StringProperty_.OnDiff(path, diff);
                            }
                            public void ReleaseLinkedDisposables(bool reusable)
                            {
                                _StringProperty_.ReleaseLinkedDisposables(reusable);
                            }
                            public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                            {
                                return _StringProperty_.Value.RegisterLinkedDisposable(disposable);
                            }
                            public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _StringProperty_.WhenChangeHappens;
                            public void AttachChangeSink(IChangeSink sink, string name)
                            {
                                _StringProperty_.AttachChangeSink(sink, name);
                            }

                            /// <summary>
                            /// Every emission after the first maps to "Value".
                            /// </summary>
                            public System.IObservable<string> WhenFieldChanges => _StringProperty_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                            public System.IObservable<ITestPatternDefinition.Types.IStringProperty> WhenValueChanges => _StringProperty_.WhenValueChanges;
                            public ITestPatternDefinition.Types.IStringProperty Value => _StringProperty_.Value;
                            public void Set(ITestPatternDefinition.Types.IStringProperty value) => _StringProperty_.Set(value);
                        }


                        internal partial class FontProperty : System.IDisposable
                        {
                            /// <summary>
                            /// Wrapper for the font alternative, holding an IFontProperty under
                            /// "font_property".
                            /// </summary>
                            public LoroMap LoroMap => _map;
                            public void UpdateMap(LoroMap value)
                            {
                                var previous = _map;
                                _map = value;
                                _FontProperty_.UpdateMap(_map);
                                if (!ReferenceEquals(previous, value))
                                {
                                    previous.Dispose();
                                }
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                var previous = _map;
                                _map = value;
                                _FontProperty_.UpdateMapOnInternalMapUpdate(_map);
                                if (!ReferenceEquals(previous, value))
                                {
                                    previous.Dispose();
                                }
                            }

                            public void WriteInto(LoroMap value)
                            {
                                var previous = _map;
                                _map = value;
                                _FontProperty_.WriteInto(_map);
                                if (!ReferenceEquals(previous, value))
                                {
                                    previous.Dispose();
                                }
                            }
                            /// <summary>
                            /// Tags the fresh map "font_property".
                            /// </summary>
                            private static LoroMap InitializeMap()
                            {
                                var map = new LoroMap();
                                map.Insert("__tag", global::Pro.Entity.Extensions.StringExtensions.ToLoroValueLike("font_property"));
                                return map;
                            }

                            public FontProperty(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, InitializeMap(), null)
                            {
                            }

                            public FontProperty(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler,
                            LoroMap values,
                            IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                _FontProperty_ = new Entity.Properties.ComplexObservableProperty<ITestPatternDefinition.Types.IFontProperty>(
                                "font_property",
                                LoroMap,
                                _valuesFactory,
                                _scheduler,
                                _valuesFactory.ErrorReporter,
                                parent: parent);
                            }
                            public void Connect(IParent parent)
                            {
                                _FontProperty_.Connect(parent: parent);
                            }

                            public void Dispose()
                            {
                                _FontProperty_.Dispose();
                                LoroMap.Dispose();
                            }
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                _FontProperty_.OnDiff(path, diff);
                            }
                            public void ReleaseLinkedDisposables(bool reusable)
                            {
                                _FontProperty_.ReleaseLinkedDisposables(reusable);
                            }
                            public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                            {
                                return _FontProperty_.Value.RegisterLinkedDisposable(disposable);
                            }
                            public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _FontProperty_.WhenChangeHappens;
                            public void AttachChangeSink(IChangeSink sink, string name)
                            {
                                _FontProperty_.AttachChangeSink(sink, name);
                            }

                            /// <summary>
                            /// The first inner emission is skipped, as in the sibling wrappers.
                            /// </summary>
                            public System.IObservable<string> WhenFieldChanges => _FontProperty_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                            public System.IObservable<ITestPatternDefinition.Types.IFontProperty> WhenValueChanges => _FontProperty_.WhenValueChanges;
                            public ITestPatternDefinition.Types.IFontProperty Value => _FontProperty_.Value;
                            public void Set(ITestPatternDefinition.Types.IFontProperty value) => _FontProperty_.Set(value);
                        }


                        internal partial class SelectorProperty : System.IDisposable
                        {
                            /// <summary>
                            /// Wrapper for the choice alternative, holding an ISelectorProperty
                            /// under "selector_property".
                            /// </summary>
                            public LoroMap LoroMap => _map;
                            public void UpdateMap(LoroMap value)
                            {
                                var previous = _map;
                                _map = value;
                                _SelectorProperty_.UpdateMap(_map);
                                if (!ReferenceEquals(previous, value))
                                {
                                    previous.Dispose();
                                }
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                var previous = _map;
                                _map = value;
                                _SelectorProperty_.UpdateMapOnInternalMapUpdate(_map);
                                if (!ReferenceEquals(previous, value))
                                {
                                    previous.Dispose();
                                }
                            }

                            public void WriteInto(LoroMap value)
                            {
                                var previous = _map;
                                _map = value;
                                _SelectorProperty_.WriteInto(_map);
                                if (!ReferenceEquals(previous, value))
                                {
                                    previous.Dispose();
                                }
                            }
                            /// <summary>
                            /// Tags the fresh map "selector_property".
                            /// </summary>
                            private static LoroMap InitializeMap()
                            {
                                var map = new LoroMap();
                                map.Insert("__tag", global::Pro.Entity.Extensions.StringExtensions.ToLoroValueLike("selector_property"));
                                return map;
                            }

                            public SelectorProperty(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, InitializeMap(), null)
                            {
                            }

                            public SelectorProperty(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler,
                            LoroMap values,
                            IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                _SelectorProperty_ = new Entity.Properties.ComplexObservableProperty<ITestPatternDefinition.Types.ISelectorProperty>(
                                "selector_property",
                                LoroMap,
                                _valuesFactory,
                                _scheduler,
                                _valuesFactory.ErrorReporter,
                                parent: parent);
                            }
                            public void Connect(IParent parent)
                            {
                                _SelectorProperty_.Connect(parent: parent);
                            }

                            public void Dispose()
                            {
                                _SelectorProperty_.Dispose();
                                LoroMap.Dispose();
                            }
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                _SelectorProperty_.OnDiff(path, diff);
                            }
                            public void ReleaseLinkedDisposables(bool reusable)
                            {
                                _SelectorProperty_.ReleaseLinkedDisposables(reusable);
                            }
                            /// <summary>
                            /// Registers on the choice value current at the time of the call, not
                            /// on the wrapper.
                            /// </summary>
                            public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                            {
                                return _SelectorProperty_.Value.RegisterLinkedDisposable(disposable);
                            }
                            public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _SelectorProperty_.WhenChangeHappens;
                            public void AttachChangeSink(IChangeSink sink, string name)
                            {
                                _SelectorProperty_.AttachChangeSink(sink, name);
                            }

                            /// <summary>
                            /// The first inner emission is skipped, and later ones are named
                            /// "Value".
                            /// </summary>
                            public System.IObservable<string> WhenFieldChanges => _SelectorProperty_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                            public System.IObservable<ITestPatternDefinition.Types.ISelectorProperty> WhenValueChanges => _SelectorProperty_.WhenValueChanges;
                            public ITestPatternDefinition.Types.ISelectorProperty Value => _SelectorProperty_.Value;
                            public void Set(ITestPatternDefinition.Types.ISelectorProperty value) => _SelectorProperty_.Set(value);
                        }
                    }
                }
            }


            internal sealed partial class Property : System.IDisposable
            {
                /// <summary>
                /// One named setting: a localization key for its label, plus a union that holds the
                /// typed setting. It follows the same ownership and swap rules as the other
                /// entities.
                /// </summary>
                public LoroMap LoroMap => _map;
                public void UpdateMap(LoroMap value)
                {
                    var previous = _map;
                    _map = value;
                    NameLocalizationKey_.UpdateMap(_map);
                    PropertyType_.UpdateMap(_map);
                    if (!ReferenceEquals(previous, value))
                    {
                        previous.Dispose();
                    }
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var previous = _map;
                    _map = value;
                    NameLocalizationKey_.UpdateMapOnInternalMapUpdate(_map);
                    PropertyType_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(previous, value))
                    {
                        previous.Dispose();
                    }
                }

                public void WriteInto(LoroMap value)
                {
                    var previous = _map;
                    _map = value;
                    NameLocalizationKey_.WriteInto(_map);
                    PropertyType_.WriteInto(_map);
                    if (!ReferenceEquals(previous, value))
                    {
                        previous.Dispose();
                    }
                }

                public Property(
                ValuesFactory valuesFactory,
                IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap(), null)
                {
                }

                public Property(
                ValuesFactory valuesFactory,
                IEntityScheduler scheduler,
                LoroMap values,
                IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    // The label is kept as a localization key under "name_localization_key", not
                    // as display text.
                    NameLocalizationKey_ = new Entity.Properties.StringObservableProperty(
                    "name_localization_key",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent: parent);
                    // The union is stored under the key "PropertyType", the one key here not in
                    // snake case, and it must match the document. The factory gives null for
                    // unknown tags, so an entry may have no alternative.
                    PropertyType_ = new Entity.Properties.OptionalUnionObservableProperty<ITestPatternDefinition.Types.IProperty.Types.IPropertyType>(
                    "PropertyType",
                    LoroMap,
                    new ITestPatternDefinition.Types.IProperty.Types.PropertyTypeFactory(_valuesFactory, _scheduler),
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent: parent);
                    _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                    NameLocalizationKey_.AttachChangeSink(this, "NameLocalizationKey");
                    PropertyType_.AttachChangeSink(this, "PropertyType");
                }
                public void Connect(IParent parent)
                {
                    NameLocalizationKey_.Connect(parent: parent);
                    PropertyType_.Connect(parent: parent);
                }

                /// <summary>
                /// Follows the same teardown order as the other entities: composite, label, union,
                /// map, and the field stream last.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    NameLocalizationKey_.Dispose();
                    PropertyType_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    NameLocalizationKey_.OnDiff(path, diff);
                    PropertyType_.OnDiff(path, diff);
                }
                public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }

                public void ReleaseLinkedDisposables(bool reusable)
                {
                    if (reusable)
                    {
                        _linkedDisposables.Clear();
                    }
                    else
                    {
                        _linkedDisposables.Dispose();
                    }
                    // Forwarded to the union, so the wrapper it holds releases in the same mode as
                    // this object.
                    PropertyType_.ReleaseLinkedDisposables(reusable);
                }
                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    __changeSink.Attach(sink, name);
                }

                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    var fieldSubject = System.Threading.Volatile.Read(in __fieldChanges);
                    fieldSubject?.OnNext(name);
                }

                public System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                public System.IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
                public Entity.Properties.IObservableProperty<string> NameLocalizationKey => NameLocalizationKey_;
                public Entity.Properties.IComplexObservableProperty<ITestPatternDefinition.Types.IProperty.Types.IPropertyType> PropertyType => PropertyType_;
            }


            internal sealed partial class SelectorProperty : System.IDisposable
            {
                /// <summary>
                /// A choice setting: the selected index, plus one localization key per choice.
                /// Nothing here checks SelectedIndex against the length of ValueLocalizationKeys.
                /// Replacing the keys leaves the index as it was.
                /// </summary>
                public LoroMap LoroMap => _map;
                public void UpdateMap(LoroMap value)
                {
                    var previous = _map;
                    _map = value;
                    SelectedIndex_.UpdateMap(_map);
                    ValueLocalizationKeys_.UpdateMap(_map);
                    if (!ReferenceEquals(previous, value))
                    {
                        previous.Dispose();
                    }
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var previous = _map;
                    _map = value;
                    SelectedIndex_.UpdateMapOnInternalMapUpdate(_map);
                    ValueLocalizationKeys_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(previous, value))
                    {
                        previous.Dispose();
                    }
                }

                public void WriteInto(LoroMap value)
                {
                    var previous = _map;
                    _map = value;
                    SelectedIndex_.WriteInto(_map);
                    ValueLocalizationKeys_.WriteInto(_map);
                    if (!ReferenceEquals(previous, value))
                    {
                        previous.Dispose();
                    }
                }

                /// <summary>
                /// Starts from an empty map with no tag and no parent, owned by this object.
                /// </summary>
                public SelectorProperty(
                ValuesFactory valuesFactory,
                IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap(), null)
                {
                }

                public SelectorProperty(
                ValuesFactory valuesFactory,
                IEntityScheduler scheduler,
                LoroMap values,
                IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    SelectedIndex_ = new Entity.Properties.IntObservableProperty(
                    "selected_index",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent: parent);
                    // The choice keys are exposed as an ImmutableArray, so a reader's copy never
                    // changes under it.
                    ValueLocalizationKeys_ = new Entity.Properties.StringArrayObservableProperty(
                    "value_localization_keys",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent: parent);
                    _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                    SelectedIndex_.AttachChangeSink(this, "SelectedIndex");
                    ValueLocalizationKeys_.AttachChangeSink(this, "ValueLocalizationKeys");
                }
                public void Connect(IParent parent)
                {
                    SelectedIndex_.Connect(parent: parent);
                    ValueLocalizationKeys_.Connect(parent: parent);
                }

                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    SelectedIndex_.Dispose();
                    ValueLocalizationKeys_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }
                /// <summary>
                /// The index and the keys each get every diff. Neither child is told about the
                /// other.
                /// </summary>
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    SelectedIndex_.OnDiff(path, diff);
                    ValueLocalizationKeys_.OnDiff(path, diff);
                }
                public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }

                public void ReleaseLinkedDisposables(bool reusable)
                {
                    if (reusable)
                    {
                        _linkedDisposables.Clear();
                    }
                    else
                    {
                        _linkedDisposables.Dispose();
                    }
                }
                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    __changeSink.Attach(sink, name);
                }

                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    var fieldSubject = System.Threading.Volatile.Read(in __fieldChanges);
                    fieldSubject?.OnNext(name);
                }

                public System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                public System.IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
                public Entity.Properties.IObservableProperty<int> SelectedIndex => SelectedIndex_;
                public Entity.Properties.IObservableProperty<global::System.Collections.Immutable.ImmutableArray<string>> ValueLocalizationKeys => ValueLocalizationKeys_;
            }


            internal sealed partial class StringProperty : System.IDisposable
            {
                /// <summary>
                /// A text setting, with minimum and maximum character counts stored next to it.
                /// This class does not apply those counts to Value.
                /// </summary>
                public LoroMap LoroMap => _map;
                public void UpdateMap(LoroMap value)
                {
                    var previous = _map;
                    _map = value;
                    Value_.UpdateMap(_map);
                    MinChars_.UpdateMap(_map);
                    MaxChars_.UpdateMap(_map);
                    if (!ReferenceEquals(previous, value))
                    {
                        previous.Dispose();
                    }
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var previous = _map;
                    _map = value;
                    Value_.UpdateMapOnInternalMapUpdate(_map);
                    MinChars_.UpdateMapOnInternalMapUpdate(_map);
                    MaxChars_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(previous, value))
                    {
                        previous.Dispose();
                    }
                }

                public void WriteInto(LoroMap value)
                {
                    var previous = _map;
                    _map = value;
                    Value_.WriteInto(_map);
                    MinChars_.WriteInto(_map);
                    MaxChars_.WriteInto(_map);
                    if (!ReferenceEquals(previous, value))
                    {
                        previous.Dispose();
                    }
                }

                public StringProperty(
                ValuesFactory valuesFactory,
                IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap(), null)
                {
                }

                public StringProperty(
                ValuesFactory valuesFactory,
                IEntityScheduler scheduler,
                LoroMap values,
                IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    Value_ = new Entity.Properties.StringObservableProperty(
                    "value",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent: parent);
                    // MinChars and MaxChars are plain integers under their own keys. A zero or
                    // negative value is stored just as given.
                    MinChars_ = new Entity.Properties.IntObservableProperty(
                    "min_chars",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent: parent);
                    MaxChars_ = new Entity.Properties.IntObservableProperty(
                    "max_chars",
                    LoroMap,
                    _scheduler,
                    _valuesFactory.ErrorReporter,
                    parent: parent);
                    _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                    Value_.AttachChangeSink(this, "Value");
                    MinChars_.AttachChangeSink(this, "MinChars");
                    MaxChars_.AttachChangeSink(this, "MaxChars");
                }
                public void Connect(IParent parent)
                {
                    Value_.Connect(parent: parent);
                    MinChars_.Connect(parent: parent);
                    MaxChars_.Connect(parent: parent);
                }

                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    Value_.Dispose();
                    MinChars_.Dispose();
                    MaxChars_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    Value_.OnDiff(path, diff);
                    MinChars_.OnDiff(path, diff);
                    MaxChars_.OnDiff(path, diff);
                }
                public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }

                public void ReleaseLinkedDisposables(bool reusable)
                {
                    if (reusable)
                    {
                        _linkedDisposables.Clear();
                    }
                    else
                    {
                        _linkedDisposables.Dispose();
                    }
                }
                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    __changeSink.Attach(sink, name);
                }

                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    var fieldSubject = System.Threading.Volatile.Read(in __fieldChanges);
                    fieldSubject?.OnNext(name);
                }

                public System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                public System.IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
                public Entity.Properties.IObservableProperty<string> Value => Value_;
                public Entity.Properties.IObservableProperty<int> MinChars => MinChars_;
                public Entity.Properties.IObservableProperty<int> MaxChars => MaxChars_;
            }
        }
    }
}
