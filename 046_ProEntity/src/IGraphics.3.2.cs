/*
 * Defines a content-type union and its single variant. ContentTypeFactory reads the "__tag" entry
 * of a LoroMap to pick the variant: it returns a PlainText for the one known tag and null
 * otherwise, and CreateDefault writes that tag before wrapping the map. PlainText is both an
 * entity and an observable string. It wraps one StringObservableProperty and forwards value reads,
 * writes, change streams, diffs, map swaps and disposal to it. The same text serves as the tag
 * value and as the key of the string property.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.CRDT;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IGraphics
{
    public new partial class Types
    {
        public partial interface IText
        {
            public new partial class Types
            {
                public partial interface IAlternateText : IEntity
                {
                    IObservableProperty<string> Key { get; }
                    IComplexObservableProperty<IGraphics.Types.IText.Types.IAlternateText.Types.IContentType> ContentType { get; }

                    public new partial class Types
                    {
                        internal class ContentTypeFactory
                            : IUnionValueFactory<IContentType>
                        {
                            /// <summary>
                            /// Any tag other than "plain_text__2" yields null, so callers must
                            /// handle a map whose tag names no known variant. Example: a map whose
                            /// "__tag" reads "plain_text__2" yields a PlainText over that same map.
                            /// </summary>
                            public IContentType? CreateInstance(LoroMap map)
                            {
                                return map.Get("__tag").ToStringValue() switch
                                {
                                    "plain_text__2" => new IContentType.PlainText(map),
                                    _ => null,
                                };
                            }

                            /// <summary>
                            /// Names the map entry that CreateInstance switches on; it has to match
                            /// the key written by CreateDefault and InitializeMap.
                            /// </summary>
                            public string SelectionKey => "__tag";

                            /// <summary>
                            /// Mutates the given map by writing the tag first, so a later
                            /// CreateInstance on the same map returns a PlainText again.
                            /// </summary>
                            public IContentType CreateDefault(LoroMap map)
                            {
                                map.Insert("__tag", "plain_text__2".ToLoroValueLike());
                                return new IContentType.PlainText(map);
                            }
                        }


                        public partial interface IContentType : IEntity
                        {
                            internal class PlainText 
                                : IContentType.IPlainText, IContentType, IObservableProperty<string>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                            {
                                #region Internal Storage
                                private readonly CompositeDisposable _linkedDisposables =
                                    [];
                                #endregion

                                #region Constructors

                                /// <summary>
                                /// Starts from a map that already carries the tag, so the factory's
                                /// CreateInstance recognizes a PlainText built this way.
                                /// </summary>
                                public PlainText()
                                    : this(InitializeMap()) { }

                                private static LoroMap InitializeMap()
                                {
                                    var map = new LoroMap();
                                    map.Insert("__tag", "plain_text__2".ToLoroValueLike());
                                    return map;
                                }

                                public PlainText(LoroMap values)
                                {
                                    _map = values;
                                    // Only the string property is created here; WhenChangeHappens
                                    // is read from it on each access rather than stored.
                                    _PlainText_ = new StringObservableProperty(
                                        "plain_text__2",
                                        LoroMap
                                    );
                                }
                                #endregion

                                #region Implementation - INotifyChange One
                                private LoroMap _map;
                                public LoroMap LoroMap => _map;
                                #endregion

                                public void UpdateMap(LoroMap value)
                                {
                                    // Field first, then the child, so both see the new map.
                                    _map = value;

                                    _PlainText_.UpdateMap(_map);
                                }

                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    _map = value;

                                    _PlainText_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                #region Implementation - INotifyChange Many
                                public void Dispose()
                                {
                                    _PlainText_.Dispose();

                                    // The map is disposed after the string property and before the
                                    // linked disposables.
                                    LoroMap.Dispose();
                                    _linkedDisposables.Dispose();
                                }

                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                {
                                    _PlainText_.OnDiff(path, diff);
                                }

                                public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);

                                #endregion

                                #region Implementation - IObservableProperty<string>

                                /// <summary>
                                /// Change notifications come straight from the inner string
                                /// property.
                                /// </summary>
                                public IObservable<Unit> WhenChangeHappens => _PlainText_.WhenChangeHappens;

                                public IObservable<string> WhenValueChanges => _PlainText_.WhenValueChanges;

                                public string Value => _PlainText_.Value;

                                /// <summary>
                                /// Writes through the inner property; this class keeps no copy of
                                /// the value.
                                /// </summary>
                                public void Set(string value) => _PlainText_.Set(value);

                                #endregion

                                private readonly StringObservableProperty _PlainText_;
                            }
                        }
                    }
                }
            }
        }

    }
}
