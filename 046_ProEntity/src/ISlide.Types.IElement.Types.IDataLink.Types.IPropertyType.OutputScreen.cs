/*
 * Wraps a LoroMap tagged "output_screen" and a ComplexObservableProperty of IOutputScreen under
 * that key, passing diffs, change notifications, sinks and linked disposables straight to the
 * property. UpdateMap, UpdateMapOnInternalMapUpdate and WriteInto share one sequence: store the
 * new map, give it to the property, then dispose the old map if it is a different one. A fresh
 * instance builds its own tagged map; the other constructor adopts an existing map with an
 * optional parent that Connect can fill in.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface ISlide
{
    public partial class Types
    {
        public partial interface IElement
        {
            public partial class Types
            {
                public partial interface IDataLink
                {
                    public partial class Types
                    {
                        public partial interface IPropertyType : IDisposable
                        {
                            internal partial class OutputScreen : IDisposable
                            {
                                /// <summary>
                                /// Always the map last stored and handed to the property.
                                /// </summary>
                                public LoroMap LoroMap => _map;

                                /// <summary>
                                /// Swaps the backing map. The old map is disposed only after the
                                /// property holds the new one, and not at all when the same map is
                                /// passed again.
                                /// </summary>
                                public void UpdateMap(LoroMap value)
                                {
                                    LoroMap oldMap = _map;
                                    _map = value;
                                    _OutputScreen_.UpdateMap(_map);
                                    if (oldMap != value) oldMap.Dispose();
                                }

                                /// <summary>
                                /// Same order of steps as UpdateMap; the property is notified
                                /// through UpdateMapOnInternalMapUpdate instead.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    LoroMap oldMap = _map;
                                    _map = value;
                                    _OutputScreen_.UpdateMapOnInternalMapUpdate(_map);
                                    if (oldMap != value) oldMap.Dispose();
                                }

                                /// <summary>
                                /// Stores value, passes it to the property's WriteInto, then
                                /// disposes the previous map unless value is that same map.
                                /// </summary>
                                public void WriteInto(LoroMap value)
                                {
                                    LoroMap oldMap = _map;
                                    _map = value;
                                    _OutputScreen_.WriteInto(_map);
                                    if (oldMap != value) oldMap.Dispose();
                                }

                                /// <summary>
                                /// Gives a new instance its map, with a "__tag" entry equal to the
                                /// "output_screen" property key.
                                /// </summary>
                                private static LoroMap InitializeMap()
                                {
                                    var loroMap = new LoroMap();
                                    loroMap.Insert("__tag", "output_screen".ToLoroValueLike());
                                    return loroMap;
                                }

                                /// <summary>
                                /// The map created here is owned and disposed by this object.
                                /// </summary>
                                public OutputScreen(
                                    ValuesFactory valuesFactory,
                                    IEntityScheduler scheduler)
                                    : this(valuesFactory, scheduler, InitializeMap())
                                {
                                }

                                /// <summary>
                                /// The map passed in becomes this object's to dispose, on Dispose
                                /// or when a swap replaces it. parent may be null until Connect.
                                /// </summary>
                                public OutputScreen(
                                    ValuesFactory valuesFactory,
                                    IEntityScheduler scheduler,
                                    LoroMap values,
                                    IParent parent = null)
                                {
                                    // These assignments must come before the property is created,
                                    // because the LoroMap argument reads _map; done later, the
                                    // property would get null.
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                    _map = values;
                                    _OutputScreen_ = new ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen>(
                                        "output_screen", LoroMap, _valuesFactory, _scheduler,
                                        _valuesFactory.ErrorReporter, parent);
                                }

                                public void Connect(
                                    IParent parent)
                                {
                                    _OutputScreen_.Connect(parent);
                                }

                                /// <summary>
                                /// Disposes the property, then the currently held map.
                                /// </summary>
                                public void Dispose()
                                {
                                    _OutputScreen_.Dispose();
                                    LoroMap.Dispose();
                                }

                                /// <summary>
                                /// The path and diff are passed through without inspection.
                                /// </summary>
                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                {
                                    _OutputScreen_.OnDiff(path, diff);
                                }

                                public void ReleaseLinkedDisposables(bool reusable)
                                {
                                    _OutputScreen_.ReleaseLinkedDisposables(reusable);
                                }

                                /// <summary>
                                /// Registers against the property's current Value object and
                                /// returns that call's result.
                                /// </summary>
                                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                {
                                    return _OutputScreen_.Value.RegisterLinkedDisposable(disposable);
                                }

                                public IObservable<Unit> WhenChangeHappens => _OutputScreen_.WhenChangeHappens;

                                public void AttachChangeSink(IChangeSink sink, string name)
                                {
                                    _OutputScreen_.AttachChangeSink(sink, name);
                                }

                                /// <summary>
                                /// One notification per subscription is skipped; each later one is
                                /// reported as "Value". Example: emissions e1, e2, e3 yield "Value"
                                /// for e2 and e3.
                                /// </summary>
                                public IObservable<string> WhenFieldChanges =>
                                    _OutputScreen_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                                public IObservable<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen> WhenValueChanges => _OutputScreen_.WhenValueChanges;

                                public global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen Value => _OutputScreen_.Value;

                                /// <summary>
                                /// Goes through the property, which also serves Value and
                                /// WhenValueChanges.
                                /// </summary>
                                public void Set(global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen value)
                                {
                                    _OutputScreen_.Set(value);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
