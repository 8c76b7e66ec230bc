/*
 * Keeps a display's Blackmagic output options in a LoroMap and exposes them as observable
 * properties. The inner Blackmagic binds enabled, key_mode and blend_value properties to one
 * shared map. It forwards map swaps, diffs, connects and disposal to each property, and turns
 * their change callbacks into field-name notifications. IHardwareOptions.Blackmagic wraps that
 * object in one complex property under the key blackmagic. HardwareOptionsFactory picks the
 * variant from the map's __tag entry, or builds a default and records its tag in a pre-commit
 * hook.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity
{
    public partial interface IOutputDisplay : IDisposable
    {
        new partial class Types
        {
            internal sealed partial class Blackmagic : IDisposable
            {
                /// <summary>
                /// The map currently backing all three properties; it changes whenever UpdateMap,
                /// UpdateMapOnInternalMapUpdate or WriteInto runs.
                /// </summary>
                public LoroMap LoroMap => _map;
                /// <summary>
                /// Swaps in a new backing map and rebinds each property to it. It then disposes the
                /// replaced map unless the same instance was passed back, so passing the current
                /// map again disposes nothing.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    LoroMap oldValue = _map;
                    _map = value;
                    Enabled_.UpdateMap(_map);
                    KeyMode_.UpdateMap(_map);
                    BlendValue_.UpdateMap(_map);

                    // The identity check keeps the object from disposing the map it has just
                    // adopted.
                    if (!ReferenceEquals(oldValue, value))
                    {
                        oldValue.Dispose();
                    }
                }
                /// <summary>
                /// Same swap-then-dispose sequence as UpdateMap, but each property receives
                /// UpdateMapOnInternalMapUpdate instead.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    LoroMap oldValue = _map;
                    _map = value;
                    Enabled_.UpdateMapOnInternalMapUpdate(_map);
                    KeyMode_.UpdateMapOnInternalMapUpdate(_map);
                    BlendValue_.UpdateMapOnInternalMapUpdate(_map);

                    if (!ReferenceEquals(oldValue, value))
                    {
                        oldValue.Dispose();
                    }
                }
                /// <summary>
                /// Same swap-then-dispose sequence again, with each property receiving WriteInto on
                /// the new map.
                /// </summary>
                public void WriteInto(LoroMap value)
                {
                    LoroMap oldValue = _map;
                    _map = value;
                    Enabled_.WriteInto(_map);
                    KeyMode_.WriteInto(_map);
                    BlendValue_.WriteInto(_map);

                    if (!ReferenceEquals(oldValue, value))
                    {
                        oldValue.Dispose();
                    }
                }
                /// <summary>
                /// Builds the options over a fresh empty map with no parent.
                /// </summary>
                public Blackmagic(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), (IParent?)null)
                {
                }
                /// <summary>
                /// Takes ownership of values: Dispose and any later map swap both dispose it. Each
                /// property is keyed inside that same map and reports errors through the factory's
                /// ErrorReporter.
                /// </summary>
                public Blackmagic(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;

                    Enabled_ = new BoolObservableProperty(key: "enabled", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    KeyMode_ = new EnumObservableProperty<IOutputDisplay.Types.IBlackmagic.Types.KeyMode>(key: "key_mode", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    BlendValue_ = new DoubleObservableProperty(key: "blend_value", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);

                    // The properties must already exist at this point, because the sinks are
                    // attached to them right below. This object is passed as the sink together
                    // with the matching public property name.
                    _linkedDisposables = new CompositeDisposable();
                    Enabled_.AttachChangeSink(this, nameof(Enabled));
                    KeyMode_.AttachChangeSink(this, nameof(KeyMode));
                    BlendValue_.AttachChangeSink(this, nameof(BlendValue));
                }
                /// <summary>
                /// Connects each of the three properties to the given parent, in declaration order.
                /// </summary>
                public void Connect(IParent parent)
                {
                    Enabled_.Connect(parent);
                    KeyMode_.Connect(parent);
                    BlendValue_.Connect(parent);
                }
                /// <summary>
                /// Releases linked disposables first, then the properties, then the backing map.
                /// Finally it completes the field-change stream so that subscribers see it end.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    Enabled_.Dispose();
                    KeyMode_.Dispose();
                    BlendValue_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }
                /// <summary>
                /// Hands the same path and diff to each property. No filtering happens here, so
                /// every property is given every diff.
                /// </summary>
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    Enabled_.OnDiff(path, diff);
                    KeyMode_.OnDiff(path, diff);
                    BlendValue_.OnDiff(path, diff);
                }
                /// <summary>
                /// Adds the disposable to the shared composite, which is released by
                /// ReleaseLinkedDisposables or Dispose.
                /// </summary>
                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }
                /// <summary>
                /// With reusable true, Clear disposes the registered items but keeps the composite
                /// open for new registrations. Otherwise the composite itself is disposed, and
                /// CompositeDisposable then disposes anything added later at once.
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
                /// <summary>
                /// Passes the change up to the attached sink first. It then publishes the child
                /// name on the field-change subject if one exists; the volatile read makes a
                /// subject set on another thread visible here.
                /// </summary>
                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    Volatile.Read(ref __fieldChanges)?.OnNext(name);
                }
                public IObservable<String> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                /// <summary>
                /// Turns each field-name notification into a Unit, dropping which field changed.
                /// </summary>
                public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                public IObservableProperty<bool> Enabled => Enabled_;
                public IObservableProperty<IOutputDisplay.Types.IBlackmagic.Types.KeyMode> KeyMode => KeyMode_;
                public IObservableProperty<double> BlendValue => BlendValue_;
            }

            internal partial class HardwareOptionsFactory
            {
                /// <summary>
                /// Stores the factory and scheduler that every Blackmagic it creates receives.
                /// </summary>
                public HardwareOptionsFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                }
                /// <summary>
                /// Dispatches on the string stored under __tag. For example, "blackmagic" and
                /// "blackmagic__11" both yield a Blackmagic bound to map, while any other tag
                /// returns null.
                /// </summary>
                public IOutputDisplay.Types.IHardwareOptions? CreateInstance(LoroMap map, IParent? parent = null)
                {
                    String tag = map.Read("__tag", entry => entry.ToStringValue());
                    return tag switch
                    {
                        "blackmagic" => new IOutputDisplay.Types.IHardwareOptions.Blackmagic(_valuesFactory, _scheduler, map, parent),
                        "blackmagic__11" => new IOutputDisplay.Types.IHardwareOptions.Blackmagic(_valuesFactory, _scheduler, map, parent),
                        _ => null,
                    };
                }
                public string SelectionKey => "__tag";
                /// <summary>
                /// The returned hook runs the caller's hook, if any, and then writes __tag =
                /// "blackmagic", so the map later reads back through CreateInstance as the same
                /// variant. The object itself is built over map right away, before the tag is
                /// written.
                /// </summary>
                public IOutputDisplay.Types.IHardwareOptions CreateDefault(LoroMap map, Action? preCommitHook, IParent? parent, out Action updatedPreCommitHook)
                {
                    updatedPreCommitHook = () =>
                    {
                        preCommitHook?.Invoke();
                        map.Insert("__tag", "blackmagic".ToLoroValueLike());
                    };
                    return new IOutputDisplay.Types.IHardwareOptions.Blackmagic(_valuesFactory, _scheduler, map, parent);
                }
            }

            public partial interface IBlackmagic : IDisposable
            {
                new partial class Types
                {
                }
            }

            public partial interface IHardwareOptions : IDisposable
            {
                internal partial class Blackmagic : IDisposable
                {
                    public LoroMap LoroMap => _map;
                    /// <summary>
                    /// Same swap-then-dispose pattern as the inner options, but the only child to
                    /// rebind is the complex blackmagic property.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        LoroMap oldValue = _map;
                        _map = value;

                        _Blackmagic_.UpdateMap(_map);

                        if (!ReferenceEquals(oldValue, value))
                        {
                            oldValue.Dispose();
                        }
                    }
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        LoroMap oldValue = _map;
                        _map = value;

                        _Blackmagic_.UpdateMapOnInternalMapUpdate(_map);

                        if (!ReferenceEquals(oldValue, value))
                        {
                            oldValue.Dispose();
                        }
                    }
                    public void WriteInto(LoroMap value)
                    {
                        LoroMap oldValue = _map;
                        _map = value;

                        _Blackmagic_.WriteInto(_map);

                        if (!ReferenceEquals(oldValue, value))
                        {
                            oldValue.Dispose();
                        }
                    }
                    /// <summary>
                    /// Seeds a new map with the tag that HardwareOptionsFactory.CreateInstance
                    /// recognises, so a default-built instance is read back as the same variant.
                    /// </summary>
                    private static LoroMap InitializeMap()
                    {
                        LoroMap map = new LoroMap();
                        map.Insert("__tag", "blackmagic".ToLoroValueLike());
                        return map;
                    }
                    public Blackmagic(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), (IParent?)null)
                    {
                    }
                    /// <summary>
                    /// Takes ownership of values. The single complex property keeps the nested
                    /// IBlackmagic under the key blackmagic inside that map.
                    /// </summary>
                    public Blackmagic(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;

                        _Blackmagic_ = new ComplexObservableProperty<IOutputDisplay.Types.IBlackmagic>(key: "blackmagic", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                    }
                    public void Connect(IParent parent)
                    {
                        _Blackmagic_.Connect(parent);
                    }
                    /// <summary>
                    /// Disposes the complex property before the map it was built over.
                    /// </summary>
                    public void Dispose()
                    {
                        _Blackmagic_.Dispose();
                        LoroMap.Dispose();
                    }
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        _Blackmagic_.OnDiff(path, diff);
                    }
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        _Blackmagic_.ReleaseLinkedDisposables(reusable);
                    }
                    /// <summary>
                    /// Registration goes to the current nested value, so the disposable joins that
                    /// inner object's linked-disposable composite.
                    /// </summary>
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return _Blackmagic_.Value.RegisterLinkedDisposable(disposable);
                    }
                    public IObservable<System.Reactive.Unit> WhenChangeHappens => _Blackmagic_.WhenChangeHappens;
                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        _Blackmagic_.AttachChangeSink(sink, name);
                    }
                    /// <summary>
                    /// Drops the first notification from the wrapped property and reports each
                    /// later one under the single field name Value.
                    /// </summary>
                    public IObservable<string> WhenFieldChanges => _Blackmagic_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                    public IObservable<IOutputDisplay.Types.IBlackmagic> WhenValueChanges => _Blackmagic_.WhenValueChanges;
                    public IOutputDisplay.Types.IBlackmagic Value => _Blackmagic_.Value;
                    /// <summary>
                    /// Replaces the nested object through the complex property.
                    /// </summary>
                    public void Set(IOutputDisplay.Types.IBlackmagic value)
                    {
                        _Blackmagic_.Set(value);
                    }
                }
            }
        }
    }
}
