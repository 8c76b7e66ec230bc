/*
 * Stores a file feed data link's single Url value in a LoroMap, converted through UrlExtension.
 * The update methods re-point that property at a replacement map, OnDiff forwards each diff to it,
 * and WhenChangeHappens is its change stream. Dispose releases the property, then the current map,
 * then any linked disposables.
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
                            internal sealed class FileFeed : IFileFeed, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                            {
private LoroMap _map;

private CompositeDisposable _linkedDisposables;
/// <summary>
/// Url is held by an AtomicObservableProperty, which takes explicit conversion functions rather
/// than a built-in type.
/// </summary>
private AtomicObservableProperty<Url> Url_;
 
public LoroMap LoroMap { get { return _map; } }
                                 
public   IObservableProperty<Url> Url { get { return Url_; } }
 
/// <summary>
/// Re-points the Url property at the new map; the previous map is not disposed here.
/// </summary>
public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                Url_.UpdateMap(_map);
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                Url_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            // When creating a new entity from scratch
                            public FileFeed() : this(new LoroMap())
                            {
                            }

                            /// <summary>
                            /// _map must be set before Url_ is built, since Url_ is given LoroMap,
                            /// which returns _map.
                            /// </summary>
                            public FileFeed(LoroMap values)
                            {
                                _map = values;
                                // UrlExtension.Deserialize and Serialize are passed to convert
                                // between Url and the map's stored form.
                                Url_ = new AtomicObservableProperty<Url>("url__1", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize);
                                _linkedDisposables = new CompositeDisposable();
                                // With a single source, Merge just relays the Url property's
                                // change signals.
                                WhenChangeHappens = Observable.Merge(Url_.WhenChangeHappens);
                            }

                            /// <summary>
                            /// The map disposed is the current one, which may differ from the
                            /// constructor's map after UpdateMap.
                            /// </summary>
                            public void Dispose()
                            {
                                Url_.Dispose();
                                LoroMap.Dispose();

                                _linkedDisposables.Dispose();
                            }

                            /// <summary>
                            /// Every diff goes to the Url property; nothing is filtered here.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                Url_.OnDiff(path, diff);

                            }

                        public IObservable<Unit> WhenChangeHappens { get; }
                        /// <summary>
                        /// Once disposed, CompositeDisposable disposes any newly added item at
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
