/*
 * Represents a capture-status colour data link that stores no fields of its own. It only wraps a
 * LoroMap, drops every diff and exposes a change stream with no sources. It still implements the
 * same map-update, diff and dispose calls as the entities that do have properties.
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
                            internal sealed class CaptureStatusColor : ICaptureStatusColor, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                            {
private LoroMap _map;

private CompositeDisposable _linkedDisposables;
 
public LoroMap LoroMap { get { return _map; } }
 
/// <summary>
/// With no properties to re-point, replacing the reference is the whole update; the old map is not
/// disposed.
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
                            public CaptureStatusColor() : this(new LoroMap())
                            {
                            }

                            public CaptureStatusColor(LoroMap values)
                            {
                                _map = values;
                                _linkedDisposables = new CompositeDisposable();
                                // Merge with no sources returns a stream that completes at once
                                // without emitting, so subscribers never see a change from this
                                // entity.
                                WhenChangeHappens = Observable.Merge<Unit>();
                            }

                            /// <summary>
                            /// Disposes the current map, then any linked disposables.
                            /// </summary>
                            public void Dispose()
                            {
                                LoroMap.Dispose();

                                _linkedDisposables.Dispose();
                            }

                            /// <summary>
                            /// Every diff is dropped, since there is no property to forward it to.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                            }

                        public IObservable<Unit> WhenChangeHappens { get; }
                        /// <summary>
                        /// After Dispose, CompositeDisposable disposes added items immediately
                        /// rather than storing them.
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
