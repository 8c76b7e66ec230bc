/*
 * Models a tagged-union option stored in a Loro map. The map's "__tag" entry selects the variant,
 * and the only variant shown is IOptionType.OesProMode. That variant wraps one complex property
 * under key "oes_pro_mode" holding an IOesProMode. The inner Types.OesProMode in turn holds a
 * single bool property under "enable". OptionTypeFactory reads "__tag" to build a variant from an
 * existing map, or builds a default whose tag is written later by a pre-commit hook. Changes flow
 * upward: Enable_ reports to the inner object, which notifies its own attached sink and publishes
 * the field name on WhenFieldChanges.
 */
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Reactive;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using System.Threading;
using Pro.Entity.Extensions;

namespace Pro.Entity;

public partial interface ICommunicationDeviceOption : IDisposable
{
    public partial class Types
    {
        public partial interface IOptionType : IDisposable
        {
            internal partial class OesProMode : IDisposable
            {
                /// <summary>
                /// Builds a fresh map already stamped with "__tag" = "oes_pro_mode", so a variant
                /// created this way is recognized by OptionTypeFactory.CreateInstance when read
                /// back.
                /// </summary>
                private static LoroMap InitializeMap()
                {
                    var map = new LoroMap();
                    map.Insert("__tag", "oes_pro_mode".ToLoroValueLike());
                    return map;
                }
                
                public OesProMode(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                    : this(valuesFactory, scheduler, InitializeMap())
                {
                }
                
                /// <summary>
                /// Adopts the given map as is. _map must be assigned before the child property is
                /// built, because the property is bound to LoroMap, which returns _map.
                /// </summary>
                public OesProMode(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    
                    _OesProMode_ = new ComplexObservableProperty<IOesProMode>("oes_pro_mode", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                }
                
                public LoroMap LoroMap => _map;
                
                public void Connect(IParent parent)
                {
                    _OesProMode_.Connect(parent);
                }
                
                /// <summary>
                /// Disposes the child property, then whichever map this variant holds now, which
                /// after a swap is the most recent one passed in.
                /// </summary>
                public void Dispose()
                {
                    _OesProMode_.Dispose();
                    LoroMap.Dispose();
                }
                
                public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                {
                    _OesProMode_.OnDiff(path, diff);
                }  
                
                /// <summary>
                /// Points the child at the new map before disposing the old one. The reference
                /// check keeps a call with the same map from disposing the map still in use.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    var prev = _map;
                    _map = value;
                    _OesProMode_.UpdateMap(_map);
                    if (!ReferenceEquals(prev, value))
                        prev.Dispose();
                }
                
                /// <summary>
                /// Same replace-forward-dispose sequence as UpdateMap, but the child is told
                /// through UpdateMapOnInternalMapUpdate.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var prev = _map;
                    _map = value;
                    _OesProMode_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(prev, value))
                        prev.Dispose();
                }
                
                /// <summary>
                /// Same sequence again, forwarding to the child's WriteInto with the newly held
                /// map.
                /// </summary>
                public void WriteInto(LoroMap value)
                {
                    var prev = _map;
                    _map = value;
                    _OesProMode_.WriteInto(_map);
                    if (!ReferenceEquals(prev, value))
                        prev.Dispose();
                }
                
                public void ReleaseLinkedDisposables(bool reusable)
                {
                    _OesProMode_.ReleaseLinkedDisposables(reusable);
                }
                
                /// <summary>
                /// Registration goes to the current Value, so the disposable is linked to the inner
                /// object held at the time of the call, not to this wrapper.
                /// </summary>
                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                {
                    return _OesProMode_.Value.RegisterLinkedDisposable(disposable);
                }

                public IObservable<Unit> WhenChangeHappens => _OesProMode_.WhenChangeHappens;

                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    _OesProMode_.AttachChangeSink(sink, name);
                }

                /// <summary>
                /// Drops the first item WhenChangeHappens produces and reports every later one
                /// under the single field name "Value".
                /// </summary>
                public IObservable<string> WhenFieldChanges => _OesProMode_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                public IObservable<IOesProMode> WhenValueChanges => _OesProMode_.WhenValueChanges;

                public IOesProMode Value => _OesProMode_.Value;

                public void Set(IOesProMode value)
                {
                    _OesProMode_.Set(value);
                }
            }
            
           
        }

        internal sealed partial class OesProMode : IDisposable
        {
            /// <summary>
            /// Unlike the variant wrapper, this starts from an empty map with no "__tag" entry.
            /// </summary>
            public OesProMode(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap())
            {
            }

            public OesProMode(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;

                // Binds the bool to key "enable". Attaching this object as its sink makes changes
                // to it arrive here under the name "Enable".
                Enable_ = new BoolObservableProperty("enable", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new CompositeDisposable();
                Enable_.AttachChangeSink(this, "Enable");
            }

            public LoroMap LoroMap => _map;

            public void Connect(IParent parent)
            {
                Enable_.Connect(parent);
            }

            /// <summary>
            /// Releases linked disposables first, then the property and the map. Completing the
            /// field-change stream last lets observers of WhenFieldChanges see completion.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                Enable_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
            {
                Enable_.OnDiff(path, diff);
            }

            public void UpdateMap(LoroMap value)
            {
                var prev = _map;
                _map = value;
                Enable_.UpdateMap(_map);
                if (!ReferenceEquals(prev, value))
                    prev.Dispose();
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var prev = _map;
                _map = value;
                Enable_.UpdateMapOnInternalMapUpdate(_map);
                if (!ReferenceEquals(prev, value))
                    prev.Dispose();
            }

            public void WriteInto(LoroMap value)
            {
                var prev = _map;
                _map = value;
                Enable_.WriteInto(_map);
                if (!ReferenceEquals(prev, value))
                    prev.Dispose();
            }

            /// <summary>
            /// With reusable true, Clear disposes the registered items but keeps the composite open
            /// for new registrations. With false, the composite itself is disposed, so anything
            /// added later is disposed at once.
            /// </summary>
            public void ReleaseLinkedDisposables(bool reusable)
            {
                if (reusable)
                {
                    _linkedDisposables.Clear();
                    return;
                }
                _linkedDisposables.Dispose();
            }

            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }

            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            /// <summary>
            /// Forwards the change to the attached parent sink, then publishes the name. Publishing
            /// is skipped while __fieldChanges is still null.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                Volatile.Read(ref __fieldChanges)?.OnNext(name);
            }

            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            /// <summary>
            /// Each field name becomes one Unit, so this fires once per child change.
            /// </summary>
            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

            public IObservableProperty<bool> Enable => Enable_;
        }
        
        internal partial class OptionTypeFactory
        {
            public OptionTypeFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
            }

            /// <summary>
            /// Both "oes_pro_mode" and "oes_pro_mode__1" build the same variant over the given map.
            /// A missing or unknown tag yields null rather than an exception.
            /// </summary>
            public IOptionType? CreateInstance(LoroMap map, IParent? parent = null)
            {
                var tag = map.Read("__tag", static entry => entry.ToStringValue());

                return tag switch
                {
                    "oes_pro_mode" => new IOptionType.OesProMode(_valuesFactory, _scheduler, map, parent),
                    "oes_pro_mode__1" => new IOptionType.OesProMode(_valuesFactory, _scheduler, map, parent),
                    _ => null
                };
            }

            /// <summary>
            /// Key whose string value tells the variants apart; it matches the key read in
            /// CreateInstance.
            /// </summary>
            public string SelectionKey => "__tag";

            /// <summary>
            /// Returns the variant immediately but does not write the tag into the map yet. The
            /// insertion is deferred into updatedPreCommitHook, which runs the caller's hook first,
            /// then sets "__tag" to "oes_pro_mode". The map only carries a tag once the caller
            /// invokes the returned hook.
            /// </summary>
            public IOptionType? CreateDefault(LoroMap map, Action? preCommitHook, IParent? parent, out Action? updatedPreCommitHook)
            {
                updatedPreCommitHook = () =>
                {
                    preCommitHook?.Invoke();
                    map.Insert("__tag", "oes_pro_mode".ToLoroValueLike());
                };

                return new IOptionType.OesProMode(_valuesFactory, _scheduler, map, parent); 
            }
        }
    }
}
