/*
 * Holds one colour trigger in a LoroMap: a time stored as a double and a Color. As an
 * IColorTrigger, it is the kind of entity that AudioCountdown's ColorTriggers collection holds.
 * The constructor binds both values to keys. The update methods re-point them at a new map, OnDiff
 * forwards diffs to both, and WhenChangeHappens merges their change signals.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Disposables;
using Testably.Abstractions;
using CommunityToolkit.HighPerformance;
using Pro.Common;
using Pro.Common.IO;

using Pro.Loro;
using Pro.Entity.Properties;
using Pro.Entity.Collections;
using Pro.Entity.Factory;

namespace Pro.Entity

{
    public partial interface ISlide : IEntity
    {
        public partial class Types
        {
            public partial interface IElement : IEntity
            {
                public partial class Types
                {
                    public partial interface IDataLink : IEntity
                    {
                        public partial class Types
                        {
                            internal sealed class ColorTrigger : IColorTrigger, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                            {
private LoroMap _map;

private CompositeDisposable _linkedDisposables;
private DoubleObservableProperty Time_;

/// <summary>
/// Color is not a primitive property type, so it uses AtomicObservableProperty with explicit
/// conversion functions.
/// </summary>
private AtomicObservableProperty<Color> Color_;
 
public LoroMap LoroMap { get { return _map; } }
                                 
public   IObservableProperty<double> Time { get { return Time_; } }
                                 
public   IObservableProperty<Color> Color { get { return Color_; } }
 
/// <summary>
/// Both properties are re-pointed so the time and colour stay in the same map; the old map is not
/// disposed here.
/// </summary>
public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                Time_.UpdateMap(_map);
                                Color_.UpdateMap(_map);
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                Time_.UpdateMapOnInternalMapUpdate(_map);
                                Color_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            // When creating a new entity from scratch
                            public ColorTrigger() : this(new LoroMap())
                            {
                            }

                            /// <summary>
                            /// _map is set first because both properties are given LoroMap, which
                            /// returns _map.
                            /// </summary>
                            public ColorTrigger(LoroMap values)
                            {
                                _map = values;
                                Time_ = new DoubleObservableProperty("time__1", LoroMap);
                                // ColorExtension.Deserialize and Serialize are passed to convert
                                // between Color and the map's stored form.
                                Color_ = new AtomicObservableProperty<Color>("color__2", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize);
                                _linkedDisposables = new CompositeDisposable();
                                // Fires when either the time or the colour signals a change.
                                WhenChangeHappens = Observable.Merge(Time_.WhenChangeHappens, Color_.WhenChangeHappens);
                            }

                            /// <summary>
                            /// Properties are disposed before the current map, and linked
                            /// disposables last.
                            /// </summary>
                            public void Dispose()
                            {
                                Time_.Dispose();
                                Color_.Dispose();
                                LoroMap.Dispose();

                                _linkedDisposables.Dispose();
                            }

                            /// <summary>
                            /// Each diff goes to both properties; this method keeps no state of its
                            /// own.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                Time_.OnDiff(path, diff);

                                Color_.OnDiff(path, diff);

                            }

                        public IObservable<Unit> WhenChangeHappens { get; }
                        /// <summary>
                        /// CompositeDisposable disposes items added after Dispose immediately.
                        /// </summary>
                        public void RegisterLinkedDisposable(IDisposable disposable) { _linkedDisposables.Add(disposable); }
                            
                            }
                        }
                    }
                }
            }
        }
    }
}
