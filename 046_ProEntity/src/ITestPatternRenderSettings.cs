using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace Pro.Entity;

public partial interface ITestPatternRenderSettings : IEntity
{
    public partial class Types
    {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Entity.cs
        /// <summary>
        /// Entity for one test-pattern output whose six settings live as entries of a single Loro
        /// map, each field wrapping one key.
        /// </summary>
        internal sealed class Output : IOutput, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            private Loro.LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            public Loro.LoroMap LoroMap => _map;
            /// <summary>
            /// Swaps the backing map and passes the same map to every property, so all six keep
            /// reading and writing one map.
            /// </summary>
            public void UpdateMap(Loro.LoroMap value)
            {
                _map = value;
               this.X_.UpdateMap(_map);
               this.Y_.UpdateMap(_map);
               this.Width_.UpdateMap(_map);
               this.Height_.UpdateMap(_map);
               this.Name_.UpdateMap(_map);
               this.FrameRate_.UpdateMap(_map);
            }
            /// <summary>
            /// Same fan-out as UpdateMap, but calls each property's internal-update variant.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
            {
                _map = value;
               this.X_.UpdateMapOnInternalMapUpdate(_map);
               this.Y_.UpdateMapOnInternalMapUpdate(_map);
               this.Width_.UpdateMapOnInternalMapUpdate(_map);
               this.Height_.UpdateMapOnInternalMapUpdate(_map);
               this.Name_.UpdateMapOnInternalMapUpdate(_map);
               this.FrameRate_.UpdateMapOnInternalMapUpdate(_map);
            }
            private IntObservableProperty X_;
            private IntObservableProperty Y_;
            private IntObservableProperty Width_;
            private IntObservableProperty Height_;
            private StringObservableProperty Name_;
            private DoubleObservableProperty FrameRate_;
            public Output() : this(new())
            { }
            public Output(Loro.LoroMap values)
            {
                _map = values;
                // The suffixed keys such as "x__1" are the names stored in the map; renaming one
                // leaves earlier data under the old key unread.
                this.X_ = new IntObservableProperty("x__1", LoroMap);
                this.Y_ = new IntObservableProperty("y__2", LoroMap);
                this.Width_ = new IntObservableProperty("width__3", LoroMap);
                this.Height_ = new IntObservableProperty("height__4", LoroMap);
                this.Name_ = new StringObservableProperty("name__5", LoroMap);
                this.FrameRate_ = new DoubleObservableProperty("frame_rate__6", LoroMap);
                // The collection must exist before RegisterLinkedDisposable is called, which only
                // happens after construction.
                _linkedDisposables = [];
                // One stream firing on a change to any of the six properties; it carries no detail
                // of which one changed.
                WhenChangeHappens = Observable.Merge
                (
               this.X_.WhenChangeHappens,
               this.Y_.WhenChangeHappens,
               this.Width_.WhenChangeHappens,
               this.Height_.WhenChangeHappens,
               this.Name_.WhenChangeHappens,
               this.FrameRate_.WhenChangeHappens
                );
            }
            /// <summary>
            /// Properties are released before the map they were built on, and the linked
            /// disposables last.
            /// </summary>
            public void Dispose()
            {
                this.X_.Dispose();
                this.Y_.Dispose();
                this.Width_.Dispose();
                this.Height_.Dispose();
                this.Name_.Dispose();
                this.FrameRate_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }
            /// <summary>
            /// Every diff is offered to all six properties regardless of path, so each must pick
            /// out its own key.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
            {
                this.X_.OnDiff(path, diff);
                this.Y_.OnDiff(path, diff);
                this.Width_.OnDiff(path, diff);
                this.Height_.OnDiff(path, diff);
                this.Name_.OnDiff(path, diff);
                this.FrameRate_.OnDiff(path, diff);
            }
            /// <summary>
            /// Added items are disposed together with this entity.
            /// </summary>
            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }
            public IObservable<Unit> WhenChangeHappens { get; }
            public IObservableProperty<int> X => X_;
            public IObservableProperty<int> Y => Y_;
            public IObservableProperty<int> Width => Width_;
            public IObservableProperty<int> Height => Height_;
            public IObservableProperty<string> Name => Name_;
            public IObservableProperty<double> FrameRate => FrameRate_;
        }
#endif
        public interface IOutput : IEntity
        {
            IObservableProperty<int> X { get; }
            IObservableProperty<int> Y { get; }
            IObservableProperty<int> Width { get; }
            IObservableProperty<int> Height { get; }
            IObservableProperty<string> Name { get; }
            IObservableProperty<double> FrameRate { get; }
        }
    }
}
