/*
 * Models a transition as three fields over one LoroMap: a duration, an optional favorite id and a
 * required effect. The map is handed to each field at construction, and again through UpdateMap or
 * UpdateMapOnInternalMapUpdate. Diffs from OnDiff go to all three fields in order, and their
 * change streams merge into WhenChangeHappens. Dispose releases the fields, then the map, then
 * linked disposables.
 */
namespace Pro.Entity
{
    using System;
    using System.Reactive.Linq;
    using System.Reactive.Subjects;
    using System.Reactive.Disposables;
    using System.Collections.Immutable;
    using Pro.Loro;

    internal sealed class Transition : ITransition
    {
        private LoroMap _map;

        public LoroMap LoroMap => _map;

        public void UpdateMap(LoroMap value)
        {
            _map = value;
            Duration_.UpdateMap(_map);
            FavoriteUuid_.UpdateMap(_map);
            Effect_.UpdateMap(_map);
        }

        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
            _map = value;
            Duration_.UpdateMapOnInternalMapUpdate(_map);
            FavoriteUuid_.UpdateMapOnInternalMapUpdate(_map);
            Effect_.UpdateMapOnInternalMapUpdate(_map);
        }

        public Transition()
        : this(new LoroMap())
        {
        }

        public Transition(LoroMap values)
        {
            _map = values;
            Duration_ = new("duration__1", LoroMap);
            FavoriteUuid_ = new("favorite_uuid__2", LoroMap);
            // Effect uses ComplexObservableProperty, not the optional kind that
            // TestPatternDocument uses for State, and takes an EntityFactory. FavoriteUuid holds a
            // Guid?, so it can be null.
            Effect_ = new("effect__3", LoroMap, new EntityFactory());

            WhenChangeHappens = Observable.Merge(
                Duration_.WhenChangeHappens,
                FavoriteUuid_.WhenChangeHappens,
                Effect_.WhenChangeHappens
            );
        }

        /// <summary>
        /// The fields are released before the map they were bound to.
        /// </summary>
        public void Dispose()
        {
            Duration_.Dispose();
            FavoriteUuid_.Dispose();
            Effect_.Dispose();

            LoroMap.Dispose();
            _linkedDisposables.Dispose();
        }

        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {
            Duration_.OnDiff(path, diff);
            FavoriteUuid_.OnDiff(path, diff);
            Effect_.OnDiff(path, diff);
        }

        private CompositeDisposable _linkedDisposables = new();
        public void RegisterLinkedDisposable(IDisposable disposable)
        {
            _linkedDisposables.Add(disposable);
        }

        public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

        private Pro.Entity.Properties.DoubleObservableProperty Duration_;
        public Pro.Entity.Properties.IObservableProperty<double> Duration => Duration_;
        private Pro.Entity.Properties.OptionalGuidObservableProperty FavoriteUuid_;
        public Pro.Entity.Properties.IObservableProperty<System.Guid?> FavoriteUuid => FavoriteUuid_;
        private Pro.Entity.Properties.ComplexObservableProperty<IEffect> Effect_;
        public Pro.Entity.Properties.IComplexObservableProperty<IEffect> Effect => Effect_;
    }
}
