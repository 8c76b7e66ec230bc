/*
 * Represents a ChordPro chart data link with no stored fields. It holds a LoroMap reference, takes
 * no action on diffs and exposes a change stream that never fires. It still implements the same
 * update, diff and dispose calls as the entities that carry properties.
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
                            internal sealed class ChordProChart : IChordProChart, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                            {
private LoroMap _map;

private CompositeDisposable _linkedDisposables;
 
public LoroMap LoroMap { get { return _map; } }
 
/// <summary>
/// Only the map reference is swapped; nothing else depends on it, and the old map is not disposed
/// here.
/// </summary>
public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                            }

                            // When creating a new entity from scratch
                            public ChordProChart() : this(new LoroMap())
                            {
                            }

                            public ChordProChart(LoroMap values)
                            {
                                _map = values;
                                _linkedDisposables = new CompositeDisposable();
                                // Merge over zero sources completes right away without a value, so
                                // subscribers get no change signals.
                                WhenChangeHappens = Observable.Merge<Unit>();
                            }

                            /// <summary>
                            /// Disposes the current map first, then the linked disposables.
                            /// </summary>
                            public void Dispose()
                            {
                                LoroMap.Dispose();

                                _linkedDisposables.Dispose();
                            }

                            /// <summary>
                            /// Every diff is ignored, as this entity has no property state to
                            /// update.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                            }

                        public IObservable<Unit> WhenChangeHappens { get; }
                        /// <summary>
                        /// CompositeDisposable disposes items added after Dispose immediately
                        /// instead of holding them.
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
