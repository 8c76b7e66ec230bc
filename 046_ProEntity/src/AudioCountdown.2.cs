/*
 * Holds a data link's audio countdown settings in one LoroMap: a nested timer format entity, a
 * format string, a collection of colour triggers and a flag. The constructor binds each member to
 * its key in the map. The two update methods re-point all four at a replacement map, OnDiff
 * forwards every diff to all four, and WhenChangeHappens merges their change signals. Dispose
 * releases the members, then the current map, then any registered linked disposables.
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
                            internal sealed class AudioCountdown : IAudioCountdown, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                            {
private LoroMap _map;

private CompositeDisposable _linkedDisposables;
/// <summary>
/// This holds a nested entity rather than a scalar, built through the EntityFactory passed in the
/// constructor.
/// </summary>
private ComplexObservableProperty<ITimer.Types.IFormat> TimerFormat_;

private StringObservableProperty TimerFormatString_;

/// <summary>
/// Holds IColorTrigger entities under a single key of this map, each one built by the EntityFactory
/// given in the constructor.
/// </summary>
private MapCollection<IColorTrigger> ColorTriggers_;

private BoolObservableProperty IgnoreLoopingAudio_;
 
public LoroMap LoroMap { get { return _map; } }
                                 
public   IComplexObservableProperty<ITimer.Types.IFormat> TimerFormat { get { return TimerFormat_; } }
                                 
public   IObservableProperty<string> TimerFormatString { get { return TimerFormatString_; } }
                                 
public   IComplexCollection<IColorTrigger> ColorTriggers { get { return ColorTriggers_; } }
                                 
public   IObservableProperty<bool> IgnoreLoopingAudio { get { return IgnoreLoopingAudio_; } }
 
/// <summary>
/// Tells the members about the new map one by one in declaration order, including the nested
/// TimerFormat and the ColorTriggers collection. The replaced map is not disposed here.
/// </summary>
public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                TimerFormat_.UpdateMap(_map);
                                TimerFormatString_.UpdateMap(_map);
                                ColorTriggers_.UpdateMap(_map);
                                IgnoreLoopingAudio_.UpdateMap(_map);
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                TimerFormat_.UpdateMapOnInternalMapUpdate(_map);
                                TimerFormatString_.UpdateMapOnInternalMapUpdate(_map);
                                ColorTriggers_.UpdateMapOnInternalMapUpdate(_map);
                                IgnoreLoopingAudio_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            // When creating a new entity from scratch
                            public AudioCountdown() : this(new LoroMap())
                            {
                            }

                            /// <summary>
                            /// _map is set first because each member is created from the LoroMap
                            /// getter, which just returns _map.
                            /// </summary>
                            public AudioCountdown(LoroMap values)
                            {
                                _map = values;
                                TimerFormat_ = new ComplexObservableProperty<ITimer.Types.IFormat>("timer_format__1", LoroMap, new EntityFactory());
                                TimerFormatString_ = new StringObservableProperty("timer_format_string__2", LoroMap);
                                // The argument order differs here: MapCollection takes the map
                                // first and then the key, unlike the property constructors around
                                // it.
                                ColorTriggers_ = new MapCollection<IColorTrigger>(LoroMap, "color_triggers__3", new EntityFactory());
                                IgnoreLoopingAudio_ = new BoolObservableProperty("ignore_looping_audio__4", LoroMap);
                                _linkedDisposables = new CompositeDisposable();
                                // The merged stream fires whenever any member signals, including
                                // changes reported by the ColorTriggers collection. It is fixed at
                                // construction, since WhenChangeHappens has no setter.
                                WhenChangeHappens = Observable.Merge(TimerFormat_.WhenChangeHappens, TimerFormatString_.WhenChangeHappens, ColorTriggers_.WhenChangeHappens, IgnoreLoopingAudio_.WhenChangeHappens);
                            }

                            /// <summary>
                            /// Members go first, then the map they were built on, then the linked
                            /// disposables. The map disposed is whichever one _map holds now.
                            /// </summary>
                            public void Dispose()
                            {
                                TimerFormat_.Dispose();
                                TimerFormatString_.Dispose();
                                ColorTriggers_.Dispose();
                                IgnoreLoopingAudio_.Dispose();
                                LoroMap.Dispose();

                                _linkedDisposables.Dispose();
                            }

                            /// <summary>
                            /// Each diff goes to all four members unchanged. This method keeps no
                            /// state and does not inspect the path or the diff itself.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                TimerFormat_.OnDiff(path, diff);

                                TimerFormatString_.OnDiff(path, diff);

                                ColorTriggers_.OnDiff(path, diff);

                                IgnoreLoopingAudio_.OnDiff(path, diff);

                            }

                        public IObservable<Unit> WhenChangeHappens { get; }
                        /// <summary>
                        /// Anything added after Dispose is disposed immediately, because that is
                        /// how a disposed CompositeDisposable behaves.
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
