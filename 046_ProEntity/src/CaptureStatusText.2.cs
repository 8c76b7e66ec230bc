/*
 * Holds a capture-status text data link whose only member is TextType, a union-typed property
 * stored in a LoroMap and built by TextTypeFactory. The update methods re-point that property at a
 * replacement map, OnDiff forwards each diff to it, and WhenChangeHappens is its change stream.
 * Dispose releases the property, the current map and any linked disposables, in that order.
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
                            internal sealed class CaptureStatusText : ICaptureStatusText, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                            {
private LoroMap _map;

private CompositeDisposable _linkedDisposables;
/// <summary>
/// Holds one of the ITextType variants; the TextTypeFactory passed in the constructor decides which
/// concrete type is created.
/// </summary>
private UnionObservableProperty<ICaptureStatusText.Types.ITextType> TextType_;
 
public LoroMap LoroMap { get { return _map; } }
                                 
public   IComplexObservableProperty<ICaptureStatusText.Types.ITextType> TextType { get { return TextType_; } }
 
/// <summary>
/// Replaces the map without disposing the old one and re-points the property so it follows the new
/// map.
/// </summary>
public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                TextType_.UpdateMap(_map);
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                TextType_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            // When creating a new entity from scratch
                            public CaptureStatusText() : this(new LoroMap())
                            {
                            }

                            /// <summary>
                            /// _map must already be set here because the property is given LoroMap,
                            /// which just returns _map.
                            /// </summary>
                            public CaptureStatusText(LoroMap values)
                            {
                                _map = values;
                                // The union property takes a TextTypeFactory instead of the
                                // EntityFactory used for plain nested entities elsewhere.
                                TextType_ = new UnionObservableProperty<ICaptureStatusText.Types.ITextType>("TextType__union", LoroMap, new ICaptureStatusText.Types.TextTypeFactory());
                                _linkedDisposables = new CompositeDisposable();
                                // Merge over a single source passes that property's change signals
                                // through unchanged.
                                WhenChangeHappens = Observable.Merge(TextType_.WhenChangeHappens);
                            }

                            public void Dispose()
                            {
                                TextType_.Dispose();
                                LoroMap.Dispose();

                                _linkedDisposables.Dispose();
                            }

                            /// <summary>
                            /// Every diff goes straight to the union property, which holds all of
                            /// this entity's state.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                TextType_.OnDiff(path, diff);

                            }

                        public IObservable<Unit> WhenChangeHappens { get; }
                        /// <summary>
                        /// An item added after Dispose is disposed at once by CompositeDisposable.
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
