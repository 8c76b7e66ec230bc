/*
 * Two entity wrappers, Macro and MacroCollection, each keep a set of observable properties and
 * nested collections over one LoroMap, with each field stored under a fixed string key. The
 * constructors build every field over the map, then attach the entity as each field's change sink,
 * so a field change travels up through OnChildChanged to the entity's own sink and to
 * WhenFieldChanges subscribers. OnDiff passes incoming diffs to every field. Three methods swap
 * the backing map: UpdateMap, UpdateMapOnInternalMapUpdate and WriteInto. Each repoints every
 * field and then disposes the previous map if it is a different instance. Dispose tears down
 * linked disposables, the fields and the map, then completes the field-change stream.
 */
using System;
using System.Linq;
using System.Threading;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using Pro.Loro;
using Pro.Entity.Properties;
using Pro.Entity.Collections;

namespace Pro.Entity;

public partial interface IMacrosDocument : IDisposable
{
    public partial class Types
    {
        internal sealed partial class Macro : IDisposable
        {
            /// <summary>
            /// Returns the current backing map, which changes whenever one of the three map-swap
            /// methods runs, so callers should not hold on to an earlier result.
            /// </summary>
            public LoroMap LoroMap
            {
                get
                {
                    return _map;
                }
            }
            /// <summary>
            /// Swaps the backing map and hands the new one to each field's UpdateMap in declaration
            /// order. The old map is disposed only after every field has moved off it. Passing the
            /// current map again re-runs the field updates and disposes nothing.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var old = _map;
                _map = value;
                Uuid_.UpdateMap(_map);
                Name_.UpdateMap(_map);
                Color_.UpdateMap(_map);
                Actions_.UpdateMap(_map);
                TriggerOnStartup_.UpdateMap(_map);
                ImageType_.UpdateMap(_map);
                ImageData_.UpdateMap(_map);
                // The reference check matters: if value is the same object as old, disposing it
                // would leave every field pointing at a disposed map.
                if (!ReferenceEquals(old, value))
                {
                    old.Dispose();
                }
            }
            /// <summary>
            /// Follows the same swap-then-dispose sequence as UpdateMap, but calls each field's
            /// UpdateMapOnInternalMapUpdate, so the fields apply their own handling for this kind
            /// of replacement.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var old = _map;
                _map = value;
                Uuid_.UpdateMapOnInternalMapUpdate(_map);
                Name_.UpdateMapOnInternalMapUpdate(_map);
                Color_.UpdateMapOnInternalMapUpdate(_map);
                Actions_.UpdateMapOnInternalMapUpdate(_map);
                TriggerOnStartup_.UpdateMapOnInternalMapUpdate(_map);
                ImageType_.UpdateMapOnInternalMapUpdate(_map);
                ImageData_.UpdateMapOnInternalMapUpdate(_map);
                if (!ReferenceEquals(old, value))
                {
                    old.Dispose();
                }
            }
            /// <summary>
            /// Follows the same sequence again with each field's WriteInto on the new map; the old
            /// map is disposed afterwards under the same reference check.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                var old = _map;
                _map = value;
                Uuid_.WriteInto(_map);
                Name_.WriteInto(_map);
                Color_.WriteInto(_map);
                Actions_.WriteInto(_map);
                TriggerOnStartup_.WriteInto(_map);
                ImageType_.WriteInto(_map);
                ImageData_.WriteInto(_map);
                if (!ReferenceEquals(old, value))
                {
                    old.Dispose();
                }
            }
            /// <summary>
            /// Starts from a fresh empty LoroMap with no parent, so Connect can supply the parent
            /// later.
            /// </summary>
            public Macro(
                ValuesFactory valuesFactory,
                IEntityScheduler scheduler
            ) : this(valuesFactory, scheduler, new LoroMap(), null)
            {
            }

            /// <summary>
            /// Binds each field to the map under its storage key, such as "uuid", "color" or
            /// "trigger_on_startup". All fields share the scheduler, the factory's error reporter
            /// and the optional parent.
            /// </summary>
            public Macro(
                ValuesFactory valuesFactory,
                IEntityScheduler scheduler,
                LoroMap values,
                IParent? parent = null
            )
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                // _map must be assigned before the fields are built, because each field is given
                // the map through the LoroMap property.
                _map = values;
                Uuid_ = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                // Color has no dedicated property type, so the generic atomic property gets
                // ColorExtension's Deserialize and Serialize pair to convert between the stored
                // value and Color.
                Color_ = new AtomicObservableProperty<Color>("color", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                // Actions is a nested collection under "actions" and also receives the values
                // factory, unlike the scalar properties.
                Actions_ = new MapCollection<IAction>(LoroMap, "actions", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                TriggerOnStartup_ = new BoolObservableProperty("trigger_on_startup", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                ImageType_ = new EnumObservableProperty<IMacro.Types.ImageType>("image_type", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                ImageData_ = new OptionalBytesObservableProperty("image_data", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new CompositeDisposable();
                // Sinks are attached only after every field exists. Each field reports under its
                // public property name, "Uuid" rather than the storage key "uuid", and that name
                // is what WhenFieldChanges emits.
                Uuid_.AttachChangeSink(this, "Uuid");
                Name_.AttachChangeSink(this, "Name");
                Color_.AttachChangeSink(this, "Color");
                Actions_.AttachChangeSink(this, "Actions");
                TriggerOnStartup_.AttachChangeSink(this, "TriggerOnStartup");
                ImageType_.AttachChangeSink(this, "ImageType");
                ImageData_.AttachChangeSink(this, "ImageData");

            }
            /// <summary>
            /// Passes the parent to every field, for an instance built without one.
            /// </summary>
            public void Connect(IParent parent)
            {
                Uuid_.Connect(parent);
                Name_.Connect(parent);
                Color_.Connect(parent);
                Actions_.Connect(parent);
                TriggerOnStartup_.Connect(parent);
                ImageType_.Connect(parent);
                ImageData_.Connect(parent);
            }
            /// <summary>
            /// Disposes linked disposables first, then each field, then the backing map. Completing
            /// the field-change stream last gives WhenFieldChanges subscribers OnCompleted.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                Uuid_.Dispose();
                Name_.Dispose();
                Color_.Dispose();
                Actions_.Dispose();
                TriggerOnStartup_.Dispose();
                ImageType_.Dispose();
                ImageData_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }
            /// <summary>
            /// Every field receives the same path and diff, and this method does no routing itself.
            /// </summary>
            public void OnDiff(
                ReadOnlySpan<PathItem> path,
                Diff diff
            )
            {
                Uuid_.OnDiff(path, diff);
                Name_.OnDiff(path, diff);
                Color_.OnDiff(path, diff);
                Actions_.OnDiff(path, diff);
                TriggerOnStartup_.OnDiff(path, diff);
                ImageType_.OnDiff(path, diff);
                ImageData_.OnDiff(path, diff);
            }
            /// <summary>
            /// Adds the disposable to _linkedDisposables through LinkedDisposableEntry.Register and
            /// returns the handle it produces.
            /// </summary>
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }
            /// <summary>
            /// With reusable true, the composite is cleared: its items are disposed and removed,
            /// and it keeps accepting new ones. With false, the composite itself is disposed, so
            /// anything added later is disposed at once. The same flag is then passed to Actions so
            /// its items release theirs as well.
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
                Actions_.ReleaseLinkedDisposables(reusable);
            }
            /// <summary>
            /// Records the owning sink and the name this entity reports under, which OnChildChanged
            /// uses to notify upward.
            /// </summary>
            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }
            /// <summary>
            /// A field calls this with its name. The owning sink is notified first, then the name
            /// is pushed to the subject behind WhenFieldChanges. Volatile.Read takes a fresh read
            /// of that field, and when it is null nothing is pushed.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                Volatile.Read(in __fieldChanges)?.OnNext(name);
            }
            /// <summary>
            /// Delegates to FieldChanges.Observe with a reference to the backing field, the same
            /// field OnChildChanged pushes into and Dispose completes.
            /// </summary>
            public IObservable<string> WhenFieldChanges
            {
                get => FieldChanges.Observe(ref __fieldChanges);
            }
            /// <summary>
            /// Emits the same stream with the names dropped, for subscribers that only need to know
            /// that something changed.
            /// </summary>
            public IObservable<Unit> WhenChangeHappens
            {
                get => WhenFieldChanges.Select(_ => Unit.Default);
            }
            /// <summary>
            /// The public accessors expose the concrete fields only through their interface types.
            /// </summary>
            public IObservableProperty<Guid> Uuid
            {
                get
                {
                    return Uuid_;
                }
            }
            public IObservableProperty<string> Name
            {
                get
                {
                    return Name_;
                }
            }
            public IObservableProperty<Color> Color
            {
                get
                {
                    return Color_;
                }
            }
            public IComplexCollection<IAction> Actions
            {
                get
                {
                    return Actions_;
                }
            }
            public IObservableProperty<bool> TriggerOnStartup
            {
                get
                {
                    return TriggerOnStartup_;
                }
            }
            public IObservableProperty<IMacro.Types.ImageType> ImageType
            {
                get
                {
                    return ImageType_;
                }
            }
            /// <summary>
            /// Exposed as byte[] although the backing field is an OptionalBytesObservableProperty.
            /// </summary>
            public IObservableProperty<byte[]> ImageData
            {
                get
                {
                    return ImageData_;
                }
            }
        }
        internal sealed partial class MacroCollection : IDisposable
        {
            /// <summary>
            /// Returns the current backing map, which the swap methods below replace.
            /// </summary>
            public LoroMap LoroMap
            {
                get
                {
                    return _map;
                }
            }
            /// <summary>
            /// Uses the same swap pattern as Macro.UpdateMap over three fields, Uuid, Name and the
            /// Macros collection, disposing the old map only when a different instance is passed.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var old = _map;
                _map = value;
                Uuid_.UpdateMap(_map);
                Name_.UpdateMap(_map);
                Macros_.UpdateMap(_map);
                if (!ReferenceEquals(old, value))
                {
                    old.Dispose();
                }
            }
            /// <summary>
            /// Uses the same sequence with UpdateMapOnInternalMapUpdate on each field.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var old = _map;
                _map = value;
                Uuid_.UpdateMapOnInternalMapUpdate(_map);
                Name_.UpdateMapOnInternalMapUpdate(_map);
                Macros_.UpdateMapOnInternalMapUpdate(_map);
                if (!ReferenceEquals(old, value))
                {
                    old.Dispose();
                }
            }
            /// <summary>
            /// Uses the same sequence with WriteInto on each field.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                var old = _map;
                _map = value;
                Uuid_.WriteInto(_map);
                Name_.WriteInto(_map);
                Macros_.WriteInto(_map);
                if (!ReferenceEquals(old, value))
                {
                    old.Dispose();
                }
            }
            /// <summary>
            /// Starts from an empty LoroMap with no parent.
            /// </summary>
            public MacroCollection(
                ValuesFactory valuesFactory,
                IEntityScheduler scheduler
            ) : this(valuesFactory, scheduler, new LoroMap(), null)
            {
            }

            /// <summary>
            /// Stores an id, a name and a map collection of IMacro under "macros", all over the one
            /// map. _map is assigned before the fields are built, for the same reason as in Macro.
            /// </summary>
            public MacroCollection(
                ValuesFactory valuesFactory,
                IEntityScheduler scheduler,
                LoroMap values,
                IParent? parent = null
            )
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                Uuid_ = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Macros_ = new MapCollection<IMacro>(LoroMap, "macros", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new CompositeDisposable();
                Uuid_.AttachChangeSink(this, "Uuid");
                Name_.AttachChangeSink(this, "Name");
                // Child changes arrive here as "Uuid", "Name" or "Macros".
                Macros_.AttachChangeSink(this, "Macros");

            }
            /// <summary>
            /// Passes the parent to all three fields.
            /// </summary>
            public void Connect(IParent parent)
            {
                Uuid_.Connect(parent);
                Name_.Connect(parent);
                Macros_.Connect(parent);
            }
            /// <summary>
            /// Runs in the same order as Macro.Dispose: linked disposables, fields, map, and
            /// finally completion of the field-change stream.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                Uuid_.Dispose();
                Name_.Dispose();
                Macros_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }
            /// <summary>
            /// Passes each diff to all three fields, including the Macros collection, which holds
            /// the nested macro entities.
            /// </summary>
            public void OnDiff(
                ReadOnlySpan<PathItem> path,
                Diff diff
            )
            {
                Uuid_.OnDiff(path, diff);
                Name_.OnDiff(path, diff);
                Macros_.OnDiff(path, diff);
            }
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }
            /// <summary>
            /// Clears or disposes this entity's composite as in Macro, then passes the flag down to
            /// the Macros collection.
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
                Macros_.ReleaseLinkedDisposables(reusable);
            }
            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }
            /// <summary>
            /// Notifies the owning sink, then pushes the field name to any existing
            /// WhenFieldChanges subject.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                Volatile.Read(in __fieldChanges)?.OnNext(name);
            }
            public IObservable<string> WhenFieldChanges
            {
                get => FieldChanges.Observe(ref __fieldChanges);
            }
            public IObservable<Unit> WhenChangeHappens
            {
                // Emits WhenFieldChanges with each name mapped to Unit.
                get => WhenFieldChanges.Select(_ => Unit.Default);
            }
            public IObservableProperty<Guid> Uuid
            {
                get
                {
                    return Uuid_;
                }
            }
            public IObservableProperty<string> Name
            {
                get
                {
                    return Name_;
                }
            }
            /// <summary>
            /// Exposes the nested macro collection through IComplexCollection&lt;IMacro&gt;.
            /// </summary>
            public IComplexCollection<IMacro> Macros
            {
                get
                {
                    return Macros_;
                }
            }
        }
        public partial interface IMacro : IDisposable
        {
            public partial class Types
            {
            }
        }


    }

}

#pragma warning restore 618
#pragma warning restore 612
#pragma warning restore 414
#pragma warning restore 168
