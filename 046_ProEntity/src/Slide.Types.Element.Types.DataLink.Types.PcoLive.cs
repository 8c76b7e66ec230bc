/*
 * Holds two enum settings, a theme and a countdown type, as observable properties over one shared
 * LoroMap. The enum types are nested in IPcoLive.Types. The constructor fixes the map first,
 * creates both properties over it and merges their change streams into WhenChangeHappens. Later
 * map swaps go through UpdateMap or UpdateMapOnInternalMapUpdate, which keep the same property
 * objects and only retarget them. Diffs and disposal fan out to Theme and then CountdownType;
 * after them come the map and any linked disposables.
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
                            internal sealed class PcoLive : IPcoLive
                            {
                                /// <summary>
                                /// The current backing map; Dispose disposes whichever map this
                                /// holds at that point.
                                /// </summary>
                                LoroMap _map;
                                public LoroMap LoroMap => _map;

                                /// <summary>
                                /// Swaps the stored map and retargets both properties, Theme first;
                                /// the previous map is left undisposed.
                                /// </summary>
                                public void UpdateMap(LoroMap value)
                                {
                                    _map = value;

                                    Theme_.UpdateMap(_map);
                                    CountdownType_.UpdateMap(_map);
                                }

                                /// <summary>
                                /// Same retargeting as UpdateMap, using the properties'
                                /// UpdateMapOnInternalMapUpdate path.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    _map = value;

                                    Theme_.UpdateMapOnInternalMapUpdate(_map);
                                    CountdownType_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                /// <summary>
                                /// Creates a new, empty map that this object owns and later
                                /// disposes.
                                /// </summary>
                                public PcoLive() : this(new LoroMap())
                                {

                                }

                                public PcoLive(LoroMap values)
                                {
                                    // Assigned before the properties are built, because each one
                                    // receives the map through the LoroMap getter.
                                    _map = values;

                                    Theme_ = new EnumObservableProperty<IPcoLive.Types.Theme>("theme__2", LoroMap);
                                    // Stored under a different key than the theme, so the two
                                    // enums sit side by side in the same map.
                                    CountdownType_ = new EnumObservableProperty<IPcoLive.Types.CountdownType>("countdown_type__3", LoroMap);

                                    _linkedDisposables = new CompositeDisposable();

                                    // A change to either enum emits a Unit here, and subscribers
                                    // cannot tell which one changed.
                                    WhenChangeHappens = Observable.Merge(
                                        Theme_.WhenChangeHappens, CountdownType_.WhenChangeHappens);
                                }

                                public void Dispose()
                                {
                                    Theme_.Dispose();
                                    CountdownType_.Dispose();

                                    // The map goes after both properties so that neither is left
                                    // reading a disposed map during its own disposal.
                                    LoroMap.Dispose();

                                    _linkedDisposables.Dispose();
                                }

                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                {
                                    // Every diff reaches both properties unfiltered, Theme first.
                                    Theme_.OnDiff(path, diff);
                                    CountdownType_.OnDiff(path, diff);
                                }

                                CompositeDisposable _linkedDisposables;

                                public void RegisterLinkedDisposable(IDisposable disposable) 
                                {
                                    // Held until Dispose, which releases all registered items at
                                    // the end.
                                    _linkedDisposables.Add(disposable);
                                }

                                public IObservable<Unit> WhenChangeHappens { get; }

                                public IObservableProperty<IPcoLive.Types.Theme> Theme => Theme_;

                                public IObservableProperty<IPcoLive.Types.CountdownType> CountdownType => CountdownType_;

                                EnumObservableProperty<IPcoLive.Types.Theme> Theme_;
                                EnumObservableProperty<IPcoLive.Types.CountdownType> CountdownType_;
                            }
                        }
                    }
                }
            }
        }
    }
}
