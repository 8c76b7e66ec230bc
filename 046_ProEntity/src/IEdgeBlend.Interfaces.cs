using System.Collections.Immutable;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IEdgeBlend : IEntity, IDisposable
{
    public partial class Types
    {
        public enum Mode
        {
            Linear,
            Cubic,
            Quadratic,
        }

        /// <summary>
        /// One screen's blend settings, all held in a single LoroMap; the parameterless constructor
        /// starts with a fresh map.
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IEdgeBlend.cs
        internal sealed class Screen : IScreen, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            private LoroMap _map;
            private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            public LoroMap LoroMap => _map;
            public void UpdateMap(LoroMap value)
            {
                // The field is replaced before the properties are re-pointed, so LoroMap already
                // returns the new map while each property switches over in turn.
                _map = value;
                Uuid_.UpdateMap(_map);
                Edge_.UpdateMap(_map);
                Gamma_.UpdateMap(_map);
                BlackLevel_.UpdateMap(_map);
                Mode_.UpdateMap(_map);
                Radius_.UpdateMap(_map);
                Intensity_.UpdateMap(_map);
            }

            /// <summary>
            /// Same fan-out as UpdateMap, but through each property's internal-update path; both
            /// methods must list the same seven properties.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Uuid_.UpdateMapOnInternalMapUpdate(_map);
                Edge_.UpdateMapOnInternalMapUpdate(_map);
                Gamma_.UpdateMapOnInternalMapUpdate(_map);
                BlackLevel_.UpdateMapOnInternalMapUpdate(_map);
                Mode_.UpdateMapOnInternalMapUpdate(_map);
                Radius_.UpdateMapOnInternalMapUpdate(_map);
                Intensity_.UpdateMapOnInternalMapUpdate(_map);
            }

            public Screen() : this(new LoroMap()) { }
            public Screen(LoroMap values)
            {
                _map = values;
                // Each key joins a field name, a double underscore and a fixed number, so
                // "uuid__1" names the Uuid entry in the map; renaming or renumbering a key stops
                // reading values already stored under the old key.
                Uuid_ = new GuidObservableProperty("uuid" + "__" + "1", LoroMap);
                Edge_ = new EnumObservableProperty<IScreen.Types.Edge>("edge" + "__" + "2", LoroMap);
                Gamma_ = new DoubleObservableProperty("gamma" + "__" + "3", LoroMap);
                BlackLevel_ = new DoubleObservableProperty("black_level" + "__" + "4", LoroMap);
                // A screen carries its own Mode, Radius and Intensity alongside the blend-wide
                // values on IEdgeBlend.
                Mode_ = new EnumObservableProperty<IEdgeBlend.Types.Mode>("mode" + "__" + "5", LoroMap);
                Radius_ = new DoubleObservableProperty("radius" + "__" + "6", LoroMap);
                Intensity_ = new DoubleObservableProperty("intensity" + "__" + "7", LoroMap);
                // Starts empty; RegisterLinkedDisposable fills it, and Dispose releases everything
                // in it last.
                _linkedDisposables = [];
                // One merged stream, so a subscriber sees a Unit for a change to any of the seven
                // properties without knowing which one changed.
                WhenChangeHappens = System.Reactive.Linq.Observable.Merge(
                    Uuid_.WhenChangeHappens,
                    Edge_.WhenChangeHappens,
                    Gamma_.WhenChangeHappens,
                    BlackLevel_.WhenChangeHappens,
                    Mode_.WhenChangeHappens,
                    Radius_.WhenChangeHappens,
                    Intensity_.WhenChangeHappens
                );
            }

            /// <summary>
            /// The properties are disposed before the map they were built on, and linked
            /// disposables after both.
            /// </summary>
            public void Dispose()
            {
                Uuid_.Dispose();
                Edge_.Dispose();
                Gamma_.Dispose();
                BlackLevel_.Dispose();
                Mode_.Dispose();
                Radius_.Dispose();
                Intensity_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }
            /// <summary>
            /// Every property gets every diff with its path; none is skipped here, so each property
            /// decides whether the path concerns it.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Uuid_.OnDiff(path, diff);
                Edge_.OnDiff(path, diff);
                Gamma_.OnDiff(path, diff);
                BlackLevel_.OnDiff(path, diff);
                Mode_.OnDiff(path, diff);
                Radius_.OnDiff(path, diff);
                Intensity_.OnDiff(path, diff);
            }
            public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);
            public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
            private GuidObservableProperty Uuid_;
            public IObservableProperty<Guid> Uuid => Uuid_;

            private EnumObservableProperty<IScreen.Types.Edge> Edge_;
            public IObservableProperty<IScreen.Types.Edge> Edge => Edge_;

            private DoubleObservableProperty Gamma_;
            public IObservableProperty<double> Gamma => Gamma_;

            private DoubleObservableProperty BlackLevel_;
            public IObservableProperty<double> BlackLevel => BlackLevel_;

            private EnumObservableProperty<IEdgeBlend.Types.Mode> Mode_;
            public IObservableProperty<IEdgeBlend.Types.Mode> Mode => Mode_;

            private DoubleObservableProperty Radius_;
            public IObservableProperty<double> Radius => Radius_;

            private DoubleObservableProperty Intensity_;
            public IObservableProperty<double> Intensity => Intensity_;

        }
#endif

        public interface IScreen : IEntity, IDisposable
        {
            public class Types
            {
                public enum Edge
                {
                    /// <summary>
                    /// Unknown comes first, so it is the enum's default value of zero.
                    /// </summary>
                    Unknown,
                    Left,
                    Right,
                    Top,
                    Bottom,
                }
            }

            IObservableProperty<Guid> Uuid { get; }
#if LEGACY_ENTITY_GENERATION // older member; the built Screen has no such field
            IObservableProperty<IScreen.Types.Edge> Edge { get; }
#endif
            IObservableProperty<double> Gamma { get; }
#if LEGACY_ENTITY_GENERATION // older member; the built Screen has no such field
            IObservableProperty<double> BlackLevel { get; }
#endif
            IObservableProperty<IEdgeBlend.Types.Mode> Mode { get; }
            IObservableProperty<double> Radius { get; }
            IObservableProperty<double> Intensity { get; }
        }
    }

    Properties.IObservableProperty<Guid> Uuid { get; }
#if LEGACY_ENTITY_GENERATION // older member; the built EdgeBlend has no such field
    Properties.IObservableProperty<double> Radius { get; }
    Properties.IObservableProperty<double> Intensity { get; }
    Properties.IObservableProperty<Types.Mode> Mode { get; }
#endif
    /// <summary>
    /// First/Second and Left/Right/Top/Bottom are exposed as separate screen properties; nothing
    /// here ties them to each screen's Edge value.
    /// </summary>
#if LEGACY_ENTITY_GENERATION // older member; the built EdgeBlend has no such field
    Properties.IComplexObservableProperty<Types.IScreen> FirstScreen { get; }
    Properties.IComplexObservableProperty<Types.IScreen> SecondScreen { get; }
#endif
    Properties.IComplexObservableProperty<Types.IScreen> LeftScreen { get; }
    Properties.IComplexObservableProperty<Types.IScreen> RightScreen { get; }
    Properties.IComplexObservableProperty<Types.IScreen> TopScreen { get; }
    Properties.IComplexObservableProperty<Types.IScreen> BottomScreen { get; }
}
