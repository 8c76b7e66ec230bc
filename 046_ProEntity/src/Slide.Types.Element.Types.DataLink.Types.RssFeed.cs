/*
 * Describes an RSS feed link through three observable properties over one LoroMap: an optional
 * URL, a content-type enum and an optional text delimiter. The constructor fixes the map, builds
 * the properties under separate keys and merges their change streams into WhenChangeHappens. The
 * URL property is given UrlExtension's Deserialize and Serialize methods for its conversion. Map
 * swaps, diffs and disposal go to Url, Content and TextDelimiter in that order. Dispose then
 * releases the map and any linked disposables.
 */
using System;

using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;

using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity
{
    public partial interface ISlide
    {
        public partial class Types
        {
            public partial interface IElement
            {
                public partial class Types
                {
                    public partial interface IDataLink
                    {
                        public partial class Types
                        {
                            internal sealed class RssFeed : IRssFeed
                            {
                                /// <summary>
                                /// The map all three properties share; it is replaced by the update
                                /// methods and disposed in Dispose.
                                /// </summary>
                                LoroMap _map;
                                public LoroMap LoroMap => _map;

                                /// <summary>
                                /// Points the three existing properties at the new map, keeping the
                                /// merged stream intact. The previous map is not disposed.
                                /// </summary>
                                public void UpdateMap(LoroMap value)
                                {
                                    _map = value;

                                    Url_.UpdateMap(_map);
                                    Content_.UpdateMap(_map);
                                    TextDelimiter_.UpdateMap(_map);
                                }

                                /// <summary>
                                /// Same three-way forwarding as UpdateMap, through
                                /// UpdateMapOnInternalMapUpdate.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    _map = value;

                                    Url_.UpdateMapOnInternalMapUpdate(_map);
                                    Content_.UpdateMapOnInternalMapUpdate(_map);
                                    TextDelimiter_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                /// <summary>
                                /// Starts with a new, empty map that this object owns.
                                /// </summary>
                                public RssFeed() : this(new LoroMap())
                                {

                                }

                                public RssFeed(LoroMap values)
                                {
                                    // Assigned first, because each property receives the map
                                    // through the LoroMap getter while it is being constructed.
                                    _map = values;

                                    // An atomic property for the Url type, given
                                    // UrlExtension.Deserialize and UrlExtension.Serialize as its
                                    // conversion pair.
                                    Url_ = new OptionalAtomicObservableProperty<Url>("url__1", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize);
                                    Content_ = new EnumObservableProperty<IRssFeed.Types.ContentType>("content__2", LoroMap);
                                    // An optional string under a third key; it is exposed as
                                    // string?, so null is a valid value.
                                    TextDelimiter_ = new OptionalStringObservableProperty("text_delimiter__3", LoroMap);

                                    _linkedDisposables = new CompositeDisposable();

                                    // Any of the three properties changing yields one Unit here,
                                    // without saying which one changed.
                                    WhenChangeHappens = Observable.Merge(
                                        Url_.WhenChangeHappens, Content_.WhenChangeHappens, 
                                        TextDelimiter_.WhenChangeHappens);
                                }

                                public void Dispose()
                                {
                                    Url_.Dispose();
                                    Content_.Dispose();
                                    TextDelimiter_.Dispose();

                                    // Disposed after the three properties that depend on it.
                                    LoroMap.Dispose();

                                    _linkedDisposables.Dispose();
                                }

                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                {
                                    // Each diff is passed unfiltered to all three properties in
                                    // declaration order.
                                    Url_.OnDiff(path, diff);
                                    Content_.OnDiff(path, diff);
                                    TextDelimiter_.OnDiff(path, diff);
                                }

                                CompositeDisposable _linkedDisposables;

                                public void RegisterLinkedDisposable(IDisposable disposable) 
                                {
                                    // Released at the end of Dispose along with all other
                                    // registered items.
                                    _linkedDisposables.Add(disposable);
                                }

                                public IObservable<Unit> WhenChangeHappens { get; }

                                public IObservableProperty<Url> Url => Url_;

                                public IObservableProperty<IRssFeed.Types.ContentType> Content => Content_;

                                public IObservableProperty<string?> TextDelimiter => TextDelimiter_;

                                OptionalAtomicObservableProperty<Url> Url_;
                                EnumObservableProperty<IRssFeed.Types.ContentType> Content_;
                                OptionalStringObservableProperty TextDelimiter_;
                            }
                        }
                    }
                }
            }
        }
    }
}
