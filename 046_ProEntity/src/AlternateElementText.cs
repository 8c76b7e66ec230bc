/*
 * Holds a data link's alternate-element text settings as four observable properties in one
 * LoroMap: an optional element GUID, an optional element name, an unsigned options value and an
 * enum transform. The constructor binds each property to its own key in the map. Both update
 * methods re-point every property at a replacement map, OnDiff hands each diff to all four, and
 * WhenChangeHappens merges their change signals. Dispose tears down the properties, then the
 * current map, then anything registered through RegisterLinkedDisposable.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Disposables;
using System.Runtime.InteropServices;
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
                            internal sealed class AlternateElementText : IAlternateElementText, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                            {
/// <summary>
/// The map currently backing the entity. Both update methods replace it, and Dispose disposes
/// whichever map it holds at that moment, which need not be the one given to the constructor.
/// </summary>
private LoroMap _map;

/// <summary>
/// Collects disposables handed in through RegisterLinkedDisposable so they end with this entity;
/// Dispose disposes it last.
/// </summary>
private CompositeDisposable _linkedDisposables;
private OptionalGuidObservableProperty OtherElementUuid_;

private OptionalStringObservableProperty OtherElementName_;

private UintObservableProperty TextTransformOptions_;

private EnumObservableProperty<IAlternateElementText.Types.TextTransformOption> TextTransform_;
 
public LoroMap LoroMap { get { return _map; } }
                                 
public   IObservableProperty<Guid?> OtherElementUuid { get { return OtherElementUuid_; } }
                                 
public   IObservableProperty<string> OtherElementName { get { return OtherElementName_; } }
                                 
public   IObservableProperty<uint> TextTransformOptions { get { return TextTransformOptions_; } }
                                 
public   IObservableProperty<IAlternateElementText.Types.TextTransformOption> TextTransform { get { return TextTransform_; } }
 
/// <summary>
/// Swaps in a new backing map and passes it to each property in turn, so all four follow the same
/// map. The old map is not disposed here.
/// </summary>
public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                OtherElementUuid_.UpdateMap(_map);
                                OtherElementName_.UpdateMap(_map);
                                TextTransformOptions_.UpdateMap(_map);
                                TextTransform_.UpdateMap(_map);
                            }

                            /// <summary>
                            /// Does the same replacement as UpdateMap, but through each property's
                            /// UpdateMapOnInternalMapUpdate, so any difference between the two
                            /// paths lies in the property classes.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                OtherElementUuid_.UpdateMapOnInternalMapUpdate(_map);
                                OtherElementName_.UpdateMapOnInternalMapUpdate(_map);
                                TextTransformOptions_.UpdateMapOnInternalMapUpdate(_map);
                                TextTransform_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            // When creating a new entity from scratch
                            public AlternateElementText() : this(new LoroMap())
                            {
                            }

                            /// <summary>
                            /// _map must be assigned before the properties are built, because each
                            /// one is given the LoroMap getter, which simply returns _map; in the
                            /// reverse order every property would receive null.
                            /// </summary>
                            public AlternateElementText(LoroMap values)
                            {
                                _map = values;
                                OtherElementUuid_ = new OptionalGuidObservableProperty("other_element_uuid__1", LoroMap);
                                OtherElementName_ = new OptionalStringObservableProperty("other_element_name__2", LoroMap);
                                TextTransformOptions_ = new UintObservableProperty("text_transform_options__3", LoroMap);
                                TextTransform_ = new EnumObservableProperty<IAlternateElementText.Types.TextTransformOption>("text_transform__4", LoroMap);
                                _linkedDisposables = new CompositeDisposable();
                                // Merge emits whenever any of the four properties signals a
                                // change. The stream is built once and has no setter, and it stays
                                // valid because the update methods re-point the same property
                                // objects instead of replacing them.
                                WhenChangeHappens = Observable.Merge(OtherElementUuid_.WhenChangeHappens, OtherElementName_.WhenChangeHappens, TextTransformOptions_.WhenChangeHappens, TextTransform_.WhenChangeHappens);
                            }

                            /// <summary>
                            /// The order is the properties first, then the map they were bound to,
                            /// then the linked disposables.
                            /// </summary>
                            public void Dispose()
                            {
                                OtherElementUuid_.Dispose();
                                OtherElementName_.Dispose();
                                TextTransformOptions_.Dispose();
                                TextTransform_.Dispose();
                                LoroMap.Dispose();

                                _linkedDisposables.Dispose();
                            }

                            /// <summary>
                            /// Nothing is filtered here. Every property receives the same path and
                            /// diff in declaration order, and the entity does not check whether any
                            /// of them used it.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                OtherElementUuid_.OnDiff(path, diff);

                                OtherElementName_.OnDiff(path, diff);

                                TextTransformOptions_.OnDiff(path, diff);

                                TextTransform_.OnDiff(path, diff);

                            }

                        public IObservable<Unit> WhenChangeHappens { get; }
                        /// <summary>
                        /// Once Dispose has run, CompositeDisposable.Add disposes the added item at
                        /// once instead of keeping it.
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
