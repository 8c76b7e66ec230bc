/*
 * Exposes an output screen's identifier and name, both optional, as observable properties stored
 * in one LoroMap under separate keys. The constructor sets the map, builds the two properties over
 * it and merges their change streams into WhenChangeHappens. Map updates, diffs and disposal are
 * forwarded to both properties in the same order: ScreenId first, then ScreenName. Dispose then
 * releases the current map and any registered linked disposables.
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
                            internal sealed class OutputScreen : IOutputScreen
                            {
                                /// <summary>
                                /// The map shared by both properties; the update methods replace it
                                /// and Dispose disposes it.
                                /// </summary>
                                LoroMap _map;
                                public LoroMap LoroMap => _map;

                                /// <summary>
                                /// Points both existing properties at the new map. Because the
                                /// property objects stay the same, the merged stream built in the
                                /// constructor keeps working. The map being replaced is not
                                /// disposed.
                                /// </summary>
                                public void UpdateMap(LoroMap value)
                                {
                                    _map = value;

                                    ScreenId_.UpdateMap(_map);
                                    ScreenName_.UpdateMap(_map);
                                }

                                /// <summary>
                                /// Same fan-out as UpdateMap, but it uses each property's
                                /// UpdateMapOnInternalMapUpdate.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    _map = value;

                                    ScreenId_.UpdateMapOnInternalMapUpdate(_map);
                                    ScreenName_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                public OutputScreen() : this(new LoroMap())
                                {

                                }

                                public OutputScreen(LoroMap values)
                                {
                                    // Set first, because both properties read the map through the
                                    // LoroMap getter while they are being constructed.
                                    _map = values;

                                    // A Guid that may be null, stored under its own key in the
                                    // shared map.
                                    ScreenId_ = new OptionalGuidObservableProperty("screen_id__1", LoroMap);
                                    // A string that may be null, stored under a second key in the
                                    // same map.
                                    ScreenName_ = new OptionalStringObservableProperty("screen_name__2", LoroMap);

                                    _linkedDisposables = new CompositeDisposable();

                                    // A change to either property appears as one Unit on this
                                    // stream; which property changed is not carried.
                                    WhenChangeHappens = Observable.Merge(
                                        ScreenId_.WhenChangeHappens, ScreenName_.WhenChangeHappens);
                                }

                                public void Dispose()
                                {
                                    ScreenId_.Dispose();
                                    ScreenName_.Dispose();

                                    // Disposed after both properties, so neither one outlives the
                                    // map it reads.
                                    LoroMap.Dispose();

                                    _linkedDisposables.Dispose();
                                }

                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                {
                                    // Both properties get every diff, ScreenId first; this method
                                    // does not inspect the path.
                                    ScreenId_.OnDiff(path, diff);
                                    ScreenName_.OnDiff(path, diff);
                                }

                                CompositeDisposable _linkedDisposables;

                                public void RegisterLinkedDisposable(IDisposable disposable) 
                                {
                                    // Kept until Dispose, which releases it at the very end.
                                    _linkedDisposables.Add(disposable);
                                }

                                public IObservable<Unit> WhenChangeHappens { get; }

                                public IObservableProperty<Guid?> ScreenId => ScreenId_;

                                public IObservableProperty<string?> ScreenName => ScreenName_;

                                OptionalGuidObservableProperty ScreenId_;
                                OptionalStringObservableProperty ScreenName_;
                            }
                        }
                    }
                }
            }
        }
    }
}
