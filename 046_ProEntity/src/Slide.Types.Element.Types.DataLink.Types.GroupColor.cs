/*
 * Binds a single enum value, the group source, to a LoroMap and exposes it as an observable
 * property. The constructor stores the map, builds the property over it and uses the property's
 * change stream as WhenChangeHappens. Both update methods later point that same property object at
 * a new map, so anyone already subscribed keeps receiving changes. OnDiff hands each incoming diff
 * straight to the property. Dispose releases the property, then the current map, then everything
 * registered through RegisterLinkedDisposable.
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
                            internal sealed class GroupColor : IGroupColor
                            {
                                /// <summary>
                                /// The map that currently backs the property; both update methods
                                /// replace it and Dispose disposes it.
                                /// </summary>
                                LoroMap _map;
                                public LoroMap LoroMap => _map;

                                /// <summary>
                                /// Replaces the stored reference and forwards the new map to the
                                /// property; the map being replaced is not disposed here.
                                /// </summary>
                                public void UpdateMap(LoroMap value)
                                {
                                    _map = value;

                                    GroupSource_.UpdateMap(_map);
                                }

                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    _map = value;

                                    GroupSource_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                /// <summary>
                                /// Starts from a new, empty LoroMap, which this object disposes in
                                /// Dispose like any other map it holds.
                                /// </summary>
                                public GroupColor() : this(new LoroMap())
                                {

                                }

                                public GroupColor(LoroMap values)
                                {
                                    // Must be assigned before the property is built, because the
                                    // property receives the map through the LoroMap getter, which
                                    // reads this field.
                                    _map = values;

                                    GroupSource_ = new EnumObservableProperty<GroupSourceType>("groupSource__1", LoroMap);

                                    _linkedDisposables = new CompositeDisposable();

                                    // Built once. The update methods keep the same property
                                    // object, so this stream stays valid after the map is swapped.
                                    WhenChangeHappens = Observable.Merge(
                                        GroupSource_.WhenChangeHappens);
                                }

                                public void Dispose()
                                {
                                    GroupSource_.Dispose();

                                    // Disposes the map most recently passed in, which may not be
                                    // the one given to the constructor.
                                    LoroMap.Dispose();

                                    _linkedDisposables.Dispose();
                                }

                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                {
                                    GroupSource_.OnDiff(path, diff);
                                }

                                CompositeDisposable _linkedDisposables;

                                public void RegisterLinkedDisposable(IDisposable disposable) 
                                {
                                    // Each registered item is disposed together with this object
                                    // at the end of Dispose.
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
