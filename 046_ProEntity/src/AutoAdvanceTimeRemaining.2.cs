/*
 * Stores a data link's auto-advance time-remaining settings in a LoroMap: an enum source and a
 * nested timer format entity. The constructor binds both to keys in the map. The update methods
 * re-point both at a replacement map, OnDiff passes each diff to both, and WhenChangeHappens
 * merges their two change streams. Dispose releases both properties, then the current map, then
 * any linked disposables.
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
                            internal sealed class AutoAdvanceTimeRemaining : IAutoAdvanceTimeRemaining, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                            {
private LoroMap _map;

private CompositeDisposable _linkedDisposables;
/// <summary>
/// This is an enum-typed property; EnumObservableProperty handles its conversion to and from the
/// map.
/// </summary>
private EnumObservableProperty<IAutoAdvanceTimeRemaining.Types.AutoAdvanceSource> AutoAdvanceSource_;

/// <summary>
/// A nested entity created through the EntityFactory given in the constructor, unlike the enum,
/// which takes no factory.
/// </summary>
private ComplexObservableProperty<ITimer.Types.IFormat> TimerFormat_;
 
public LoroMap LoroMap { get { return _map; } }
                                 
public   IObservableProperty<IAutoAdvanceTimeRemaining.Types.AutoAdvanceSource> AutoAdvanceSource { get { return AutoAdvanceSource_; } }
                                 
public   IComplexObservableProperty<ITimer.Types.IFormat> TimerFormat { get { return TimerFormat_; } }
 
/// <summary>
/// Both properties must receive the new map here, or they stay bound to the previous one. The
/// previous map is left undisposed.
/// </summary>
public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                AutoAdvanceSource_.UpdateMap(_map);
                                TimerFormat_.UpdateMap(_map);
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                AutoAdvanceSource_.UpdateMapOnInternalMapUpdate(_map);
                                TimerFormat_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            // When creating a new entity from scratch
                            public AutoAdvanceTimeRemaining() : this(new LoroMap())
                            {
                            }

                            /// <summary>
                            /// Assigning _map first matters because both properties are given
                            /// LoroMap, which just returns _map.
                            /// </summary>
                            public AutoAdvanceTimeRemaining(LoroMap values)
                            {
                                _map = values;
                                AutoAdvanceSource_ = new EnumObservableProperty<IAutoAdvanceTimeRemaining.Types.AutoAdvanceSource>("auto_advance_source__1", LoroMap);
                                TimerFormat_ = new ComplexObservableProperty<ITimer.Types.IFormat>("timer_format__2", LoroMap, new EntityFactory());
                                _linkedDisposables = new CompositeDisposable();
                                // Emits once for each change signal from either property. The
                                // stream is built once, so it keeps watching the same two property
                                // objects across later map swaps.
                                WhenChangeHappens = Observable.Merge(AutoAdvanceSource_.WhenChangeHappens, TimerFormat_.WhenChangeHappens);
                            }

                            /// <summary>
                            /// The map disposed is the current one, which may differ from the
                            /// constructor's map if UpdateMap has run.
                            /// </summary>
                            public void Dispose()
                            {
                                AutoAdvanceSource_.Dispose();
                                TimerFormat_.Dispose();
                                LoroMap.Dispose();

                                _linkedDisposables.Dispose();
                            }

                            /// <summary>
                            /// Both properties see every diff; neither the path nor the diff is
                            /// inspected here.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                AutoAdvanceSource_.OnDiff(path, diff);

                                TimerFormat_.OnDiff(path, diff);

                            }

                        public IObservable<Unit> WhenChangeHappens { get; }
                        /// <summary>
                        /// CompositeDisposable disposes items added after Dispose straight away.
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
