using System.Reactive.Linq;

namespace Pro.Entity;

public partial interface ITestPatternDocument
{
    public partial class Types
    {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPatternDocument.ITestPatternState.cs
        /// <summary>
        /// Current test pattern state, backed by one LoroMap: which pattern is shown, where, on
        /// which screen, whether screens are identified, and which logo is used.
        /// </summary>
        internal sealed class TestPatternStateData : ITestPatternStateData, IInternalEntity, IDiffReceiver, Pro.Entity.Properties.IReceiveMapUpdates, IWhenChangeHappensSource
        {
            private Pro.Loro.LoroMap _map;

            /// <summary>
            /// Optional id; null means no pattern is selected. It is not checked here against the
            /// ids in Patterns.
            /// </summary>
            private Pro.Entity.Properties.OptionalGuidObservableProperty TestPatternId_;
            private Pro.Entity.Properties.EnumObservableProperty<ITestPatternState.Types.DisplayLocation> DisplayLocation_;
            private Pro.Entity.Properties.OptionalGuidObservableProperty SpecificScreen_;
            private Pro.Entity.Properties.BoolObservableProperty IdentifyScreens_;
            private Pro.Entity.Properties.EnumObservableProperty<LogoType> LogoType_;
            /// <summary>
            /// Optional and stored as one serialized Url, so the whole location is replaced at
            /// once.
            /// </summary>
            private Pro.Entity.Properties.OptionalAtomicObservableProperty<Url> UserLogoLocation_;

            public Pro.Loro.LoroMap LoroMap => _map;

            /// <summary>
            /// _map is set before the six fields are rebound, so LoroMap and every field refer to
            /// the same map. A new field must be added here and in UpdateMapOnInternalMapUpdate.
            /// </summary>
            public void UpdateMap(Pro.Loro.LoroMap value)
            {
                _map = value;
                TestPatternId_        .UpdateMap(_map);
                DisplayLocation_        .UpdateMap(_map);
                SpecificScreen_        .UpdateMap(_map);
                IdentifyScreens_        .UpdateMap(_map);
                LogoType_        .UpdateMap(_map);
                UserLogoLocation_        .UpdateMap(_map);
            }

            /// <summary>
            /// Must stay parallel to UpdateMap, rebinding the same six fields through the
            /// internal-update path.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
            {
                _map = value;
                TestPatternId_        .UpdateMapOnInternalMapUpdate(_map);
                DisplayLocation_        .UpdateMapOnInternalMapUpdate(_map);
                SpecificScreen_        .UpdateMapOnInternalMapUpdate(_map);
                IdentifyScreens_        .UpdateMapOnInternalMapUpdate(_map);
                LogoType_        .UpdateMapOnInternalMapUpdate(_map);
                UserLogoLocation_        .UpdateMapOnInternalMapUpdate(_map);
            }

            public TestPatternStateData() : this(new Pro.Loro.LoroMap())
            {
            }

            private System.Reactive.Disposables.CompositeDisposable? _linkedDisposables;

            /// <summary>
            /// Wraps an existing map without writing to it. _map is assigned before the fields are
            /// built from LoroMap.
            /// </summary>
            public TestPatternStateData(Pro.Loro.LoroMap values)
            {
                _map = values;
                // The key strings are the stored field names and must stay stable for existing
                // documents and peers. The numeric suffixes are part of the name.
                TestPatternId_ = new Pro.Entity.Properties.OptionalGuidObservableProperty("test_pattern_id__1", LoroMap);
                // Enums are stored through EnumObservableProperty. Renaming or renumbering
                // DisplayLocation or LogoType members can change how already stored values read
                // back.
                DisplayLocation_ = new Pro.Entity.Properties.EnumObservableProperty<ITestPatternState.Types.DisplayLocation>("display_location__3", LoroMap);
                SpecificScreen_ = new Pro.Entity.Properties.OptionalGuidObservableProperty("specific_screen__4", LoroMap);
                IdentifyScreens_ = new Pro.Entity.Properties.BoolObservableProperty("identify_screens__5", LoroMap);
                LogoType_ = new Pro.Entity.Properties.EnumObservableProperty<LogoType>("logo_type__6", LoroMap);
                // UrlExtension defines the stored form of the Url. Both directions must stay
                // compatible with stored data.
                UserLogoLocation_ = new Pro.Entity.Properties.OptionalAtomicObservableProperty<Url>("user_logo_location__7", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize);

                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                // One Unit per change to any of the six fields. Subscribers must re-read state to
                // learn what changed.
                WhenChangeHappens = System.Reactive.Linq.Observable.Merge
                (
                    TestPatternId_                                .WhenChangeHappens,
                    DisplayLocation_                                .WhenChangeHappens,
                    SpecificScreen_                                .WhenChangeHappens,
                    IdentifyScreens_                                .WhenChangeHappens,
                    LogoType_                                .WhenChangeHappens,
                    UserLogoLocation_                                .WhenChangeHappens
                );
            }

            /// <summary>
            /// Fields first, then the map, then linked disposables, so nothing keeps reading a
            /// disposed map.
            /// </summary>
            public void Dispose()
            {
                TestPatternId_        .Dispose();
                DisplayLocation_        .Dispose();
                SpecificScreen_        .Dispose();
                IdentifyScreens_        .Dispose();
                LogoType_        .Dispose();
                UserLogoLocation_        .Dispose();

                LoroMap.Dispose();

                _linkedDisposables.Dispose();
            }

            /// <summary>
            /// Every field gets each diff and keeps only what targets its own key. A field left out
            /// would miss remote changes.
            /// </summary>
            public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
            {
                TestPatternId_        .OnDiff(path, diff);
                DisplayLocation_        .OnDiff(path, diff);
                SpecificScreen_        .OnDiff(path, diff);
                IdentifyScreens_        .OnDiff(path, diff);
                LogoType_        .OnDiff(path, diff);
                UserLogoLocation_        .OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public Pro.Entity.Properties.IObservableProperty<System.Guid?> TestPatternId => TestPatternId_;
            public Pro.Entity.Properties.IObservableProperty<ITestPatternState.Types.DisplayLocation> DisplayLocation => DisplayLocation_;
            public Pro.Entity.Properties.IObservableProperty<System.Guid?> SpecificScreen => SpecificScreen_;
            public Pro.Entity.Properties.IObservableProperty<bool> IdentifyScreens => IdentifyScreens_;
            public Pro.Entity.Properties.IObservableProperty<LogoType> LogoType => LogoType_;
            public Pro.Entity.Properties.IObservableProperty<Url> UserLogoLocation => UserLogoLocation_;
        }
#endif

        public interface ITestPatternStateData : IEntity, System.IDisposable
        {
            Pro.Entity.Properties.IObservableProperty<System.Guid?> TestPatternId { get; }
            Pro.Entity.Properties.IObservableProperty<ITestPatternState.Types.DisplayLocation> DisplayLocation { get; }
            Pro.Entity.Properties.IObservableProperty<System.Guid?> SpecificScreen { get; }
            Pro.Entity.Properties.IObservableProperty<bool> IdentifyScreens { get; }
            Pro.Entity.Properties.IObservableProperty<LogoType> LogoType { get; }
            Pro.Entity.Properties.IObservableProperty<Url> UserLogoLocation { get; }
        }
    }
}
