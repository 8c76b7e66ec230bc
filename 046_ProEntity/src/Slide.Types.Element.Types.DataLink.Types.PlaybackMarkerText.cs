/*
 * Describes text taken from a playback marker, combining a nested marker identifier, a flag for
 * using the marker's color, and a text type held as a union. All three properties share one
 * LoroMap. The identifier is built with an EntityFactory and the union with a TextTypeFactory. The
 * constructor assigns the map, builds the properties and merges their change streams into
 * WhenChangeHappens. Map swaps, diffs and disposal are forwarded in the order Identifier,
 * ShouldUseMarkerColor, TextType, after which the map and any linked disposables are released.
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
                            internal sealed class PlaybackMarkerText : IPlaybackMarkerText
                            {
                                /// <summary>
                                /// The map shared by all three properties; it is replaced by the
                                /// update methods and disposed in Dispose.
                                /// </summary>
                                LoroMap _map;
                                public LoroMap LoroMap => _map;

                                /// <summary>
                                /// Retargets the existing nested, boolean and union properties to
                                /// the new map, keeping the merged stream valid. The map being
                                /// replaced is not disposed here.
                                /// </summary>
                                public void UpdateMap(LoroMap value)
                                {
                                    _map = value;

                                    Identifier_.UpdateMap(_map);
                                    ShouldUseMarkerColor_.UpdateMap(_map);
                                    TextType_.UpdateMap(_map);
                                }

                                /// <summary>
                                /// Same three-way forwarding as UpdateMap, through each property's
                                /// UpdateMapOnInternalMapUpdate.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    _map = value;

                                    Identifier_.UpdateMapOnInternalMapUpdate(_map);
                                    ShouldUseMarkerColor_.UpdateMapOnInternalMapUpdate(_map);
                                    TextType_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                /// <summary>
                                /// Creates a new, empty map that this object owns.
                                /// </summary>
                                public PlaybackMarkerText() : this(new LoroMap())
                                {

                                }

                                public PlaybackMarkerText(LoroMap values)
                                {
                                    // Set before the properties, because all three receive the map
                                    // through the LoroMap getter.
                                    _map = values;

                                    // A nested entity typed as IPlaybackMarkerIdentifier; each
                                    // instance of this class gets its own EntityFactory.
                                    Identifier_ = new ComplexObservableProperty<IPlaybackMarkerIdentifier>("identifier__1", LoroMap, new EntityFactory());
                                    ShouldUseMarkerColor_ = new BoolObservableProperty("should_use_marker_color__4", LoroMap);
                                    // The union is stored under its own key and uses
                                    // TextTypeFactory, so TextType can hold whichever ITextType
                                    // case that factory supplies.
                                    TextType_ = new UnionObservableProperty<IPlaybackMarkerText.Types.ITextType>("TextType__union", LoroMap, new IPlaybackMarkerText.Types.TextTypeFactory());

                                    _linkedDisposables = new CompositeDisposable();

                                    // A change in the identifier, the flag or the text type each
                                    // surfaces as a single Unit here.
                                    WhenChangeHappens = Observable.Merge(
                                        Identifier_.WhenChangeHappens, ShouldUseMarkerColor_.WhenChangeHappens, 
                                        TextType_.WhenChangeHappens);
                                }

                                public void Dispose()
                                {
                                    Identifier_.Dispose();
                                    ShouldUseMarkerColor_.Dispose();
                                    TextType_.Dispose();

                                    // The map is disposed after the three properties, including
                                    // the nested identifier and the union that sit on it.
                                    LoroMap.Dispose();

                                    _linkedDisposables.Dispose();
                                }

                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                {
                                    // Every diff reaches all three properties, including the
                                    // nested and union ones, in declaration order and without path
                                    // filtering here.
                                    Identifier_.OnDiff(path, diff);
                                    ShouldUseMarkerColor_.OnDiff(path, diff);
                                    TextType_.OnDiff(path, diff);
                                }

                                CompositeDisposable _linkedDisposables;

                                public void RegisterLinkedDisposable(IDisposable disposable) 
                                {
                                    // Released at the end of Dispose together with the other
                                    // linked items.
                                    _linkedDisposables.Add(disposable);
                                }

                                public IObservable<Unit> WhenChangeHappens { get; }

                                /// <summary>
                                /// Exposed through the complex-property interface rather than
                                /// IObservableProperty, unlike the plain boolean beside it.
                                /// </summary>
                                public IComplexObservableProperty<IPlaybackMarkerIdentifier> Identifier => Identifier_;

                                public IObservableProperty<bool> ShouldUseMarkerColor => ShouldUseMarkerColor_;

                                public IComplexObservableProperty<IPlaybackMarkerText.Types.ITextType> TextType => TextType_;

                                ComplexObservableProperty<IPlaybackMarkerIdentifier> Identifier_;
                                BoolObservableProperty ShouldUseMarkerColor_;
                                UnionObservableProperty<IPlaybackMarkerText.Types.ITextType> TextType_;
                            }
                        }
                    }
                }
            }
        }
    }
}
