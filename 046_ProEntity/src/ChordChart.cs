/*
 * Represents a chord chart data link that has no properties of its own. It keeps a LoroMap
 * reference, ignores diffs and offers a change stream that never emits. It still implements the
 * same update, diff and dispose calls as the entities with fields.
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
                            internal sealed class ChordChart : IChordChart, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                            {
private LoroMap _map;

private CompositeDisposable _linkedDisposables;
 
public LoroMap LoroMap { get { return _map; } }
 
/// <summary>
/// Only the reference changes, since there are no properties to re-point; the previous map is not
/// disposed here.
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
                            public ChordChart() : this(new LoroMap())
                            {
                            }

                            public ChordChart(LoroMap values)
                            {
                                _map = values;
                                _linkedDisposables = new CompositeDisposable();
                                // With no sources, Merge gives a stream that completes immediately
                                // and emits nothing, so no change is ever reported.
                                WhenChangeHappens = Observable.Merge<Unit>();
                            }

                            /// <summary>
                            /// Disposes the map currently held, then any disposables linked to this
                            /// entity.
                            /// </summary>
                            public void Dispose()
                            {
                                LoroMap.Dispose();

                                _linkedDisposables.Dispose();
                            }

                            /// <summary>
                            /// Diffs are dropped because no property exists to receive them.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                            }

                        public IObservable<Unit> WhenChangeHappens { get; }
                        /// <summary>
                        /// Once Dispose has run, CompositeDisposable disposes anything added at
                        /// once.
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
