/*
 * Represents a data link with no properties of its own. It keeps a LoroMap reference, drops every
 * diff and exposes a change stream that never emits. It still implements the same map-update, diff
 * and dispose calls as the entities that hold fields.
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
                            internal sealed class RalvaviaText : IRalvaviaText, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                            {
private LoroMap _map;

private CompositeDisposable _linkedDisposables;
 
public LoroMap LoroMap { get { return _map; } }
 
/// <summary>
/// Only the map reference is replaced, since no properties need re-pointing; the old map is not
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
                            public RalvaviaText() : this(new LoroMap())
                            {
                            }

                            public RalvaviaText(LoroMap values)
                            {
                                _map = values;
                                _linkedDisposables = new CompositeDisposable();
                                // Merge with no sources completes immediately without emitting, so
                                // this entity never reports a change.
                                WhenChangeHappens = Observable.Merge<Unit>();
                            }

                            /// <summary>
                            /// Disposes the currently held map, then the linked disposables.
                            /// </summary>
                            public void Dispose()
                            {
                                LoroMap.Dispose();

                                _linkedDisposables.Dispose();
                            }

                            /// <summary>
                            /// Nothing uses the diff, because no property exists to apply it to.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                            }

                        public IObservable<Unit> WhenChangeHappens { get; }
                        /// <summary>
                        /// CompositeDisposable disposes items added after Dispose right away
                        /// instead of keeping them.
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
