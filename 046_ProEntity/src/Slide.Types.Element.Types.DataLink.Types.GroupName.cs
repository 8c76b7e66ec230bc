/*
 * Holds one enum value, the group source, in a LoroMap and exposes it as an observable property.
 * It uses the same key string and enum type as GroupColor. The map is stored first, the property
 * is built over it, and the property's stream becomes WhenChangeHappens. Map swaps, diffs and
 * disposal are all forwarded to that one property, and disposal also covers the map and any linked
 * disposables.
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
                            internal sealed class GroupName : IGroupName
                            {
                                /// <summary>
                                /// The backing map. It is read by the LoroMap getter, replaced by
                                /// the update methods and disposed by Dispose.
                                /// </summary>
                                LoroMap _map;
                                public LoroMap LoroMap => _map;

                                /// <summary>
                                /// Retargets the existing property instead of creating a new one,
                                /// so subscriptions to WhenChangeHappens survive the swap. The old
                                /// map is not disposed.
                                /// </summary>
                                public void UpdateMap(LoroMap value)
                                {
                                    _map = value;

                                    GroupSource_.UpdateMap(_map);
                                }

                                /// <summary>
                                /// Same reference swap as UpdateMap, but it calls the property's
                                /// UpdateMapOnInternalMapUpdate rather than UpdateMap.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    _map = value;

                                    GroupSource_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                public GroupName() : this(new LoroMap())
                                {

                                }

                                /// <summary>
                                /// Takes ownership of the given map: Dispose will dispose it unless
                                /// an update method replaces it first.
                                /// </summary>
                                public GroupName(LoroMap values)
                                {
                                    _map = values;

                                    // Built after the field is set so that the LoroMap getter
                                    // hands the property the given map rather than an unset field.
                                    GroupSource_ = new EnumObservableProperty<GroupSourceType>("groupSource__1", LoroMap);

                                    _linkedDisposables = new CompositeDisposable();

                                    WhenChangeHappens = Observable.Merge(
                                        GroupSource_.WhenChangeHappens);
                                }

                                public void Dispose()
                                {
                                    // The property is disposed before the map it was built on.
                                    GroupSource_.Dispose();

                                    LoroMap.Dispose();

                                    _linkedDisposables.Dispose();
                                }

                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                {
                                    // Receives every diff and path unfiltered; any selection by
                                    // path happens inside the property.
                                    GroupSource_.OnDiff(path, diff);
                                }

                                CompositeDisposable _linkedDisposables;

                                public void RegisterLinkedDisposable(IDisposable disposable) 
                                {
                                    // Keeps the given disposable until Dispose, which releases it
                                    // along with this object.
                                    _linkedDisposables.Add(disposable);
                                }

                                public IObservable<Unit> WhenChangeHappens { get; }

                                public IObservableProperty<GroupSourceType> GroupSource => GroupSource_;

                                EnumObservableProperty<GroupSourceType> GroupSource_;
                            }
                        }
                    }
                }
            }
        }
    }
}
