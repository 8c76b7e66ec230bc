using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using System.Reactive.Linq;
using Pro.Entity.Factory;

namespace Pro.Entity;

public partial interface ITestPatternDocument : IEntity, System.IDisposable
{
    Pro.Entity.Properties.IComplexObservableProperty<ITestPatternDocument.Types.ITestPatternStateData> State { get; }
    Pro.Entity.Collections.IComplexCollection<ITestPatternDocument.Types.ITestPatternData> Patterns { get; }

    public partial class Types
    {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPatternDocument.ITestPatternData.cs
        /// <summary>
        /// Entity for one test pattern definition, backed by a single LoroMap. Each field reads and
        /// writes its own key in that map, so the map is the only stored state and this object is a
        /// typed view over it.
        /// </summary>
        internal sealed class TestPatternData : ITestPatternData, IInternalEntity, IDiffReceiver, Pro.Entity.Properties.IReceiveMapUpdates, IWhenChangeHappensSource
        {
            /// <summary>
            /// Not readonly because UpdateMap and UpdateMapOnInternalMapUpdate swap in another map.
            /// Every child property must be pointed at the same map that LoroMap returns.
            /// </summary>
            private Pro.Loro.LoroMap _map;

            private Pro.Entity.Properties.GuidObservableProperty Uuid_;
            private Pro.Entity.Properties.StringObservableProperty NameLocalizationKey_;
            private Pro.Entity.Collections.MapCollection<ITestPatternDocument.Types.ITestPatternData.Types.IProperty> Properties_;

            public Pro.Loro.LoroMap LoroMap => _map;

            /// <summary>
            /// Rebinds this entity and every child to another map. _map is assigned first because
            /// LoroMap reads it, so children and this object never refer to different maps. A field
            /// added to the class must also be added here, or it stays bound to the old map.
            /// </summary>
            public void UpdateMap(Pro.Loro.LoroMap value)
            {
                _map = value;
                Uuid_        .UpdateMap(_map);
                NameLocalizationKey_        .UpdateMap(_map);
                Properties_        .UpdateMap(_map);
            }

            /// <summary>
            /// Same rebinding as UpdateMap, but each child gets its UpdateMapOnInternalMapUpdate
            /// variant. The two paths must stay parallel: any field rebound in one must be rebound
            /// in the other.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
            {
                _map = value;
                Uuid_        .UpdateMapOnInternalMapUpdate(_map);
                NameLocalizationKey_        .UpdateMapOnInternalMapUpdate(_map);
                Properties_        .UpdateMapOnInternalMapUpdate(_map);
            }

            /// <summary>
            /// Creates a pattern over a fresh, empty map. The fields then start from whatever their
            /// property types report for a missing key.
            /// </summary>
            public TestPatternData() : this(new Pro.Loro.LoroMap())
            {
            }

            private System.Reactive.Disposables.CompositeDisposable? _linkedDisposables;

            /// <summary>
            /// Wraps an existing map without writing to it, so a map received from a peer or from
            /// storage keeps its contents. _map must be set before the fields are built, because
            /// each one is given LoroMap, which returns _map.
            /// </summary>
            public TestPatternData(Pro.Loro.LoroMap values)
            {
                _map = values;
                // The key strings are the stored field names. Renaming one makes existing
                // documents and other peers read that field as missing, so they must stay stable
                // even when the C# member is renamed.
                Uuid_ = new Pro.Entity.Properties.GuidObservableProperty("uuid__1", LoroMap);
                NameLocalizationKey_ = new Pro.Entity.Properties.StringObservableProperty("name_localization_key__2", LoroMap);
                // The nested collection lives under its own key inside this map. The factory
                // builds IProperty entities for the entries it finds there.
                Properties_ = new Pro.Entity.Collections.MapCollection<ITestPatternDocument.Types.ITestPatternData.Types.IProperty>(LoroMap, "properties__3", new EntityFactory());

                // Holds disposables that other code ties to this entity's lifetime through
                // RegisterLinkedDisposable. They are released in Dispose.
                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                // One stream for "something in this pattern changed". It emits a Unit for a change
                // in any field, including changes deep inside Properties. Subscribers learn that
                // something changed, not what, and must re-read the fields they care about.
                WhenChangeHappens = System.Reactive.Linq.Observable.Merge
                (
                    Uuid_                                .WhenChangeHappens,
                    NameLocalizationKey_                                .WhenChangeHappens,
                    Properties_            .WhenChangeHappens
                );
            }

            /// <summary>
            /// Order matters. Children are disposed first so their subscriptions end while the map
            /// is still alive. Then the map is disposed. Linked disposables go last, after this
            /// entity has stopped emitting. A new field must be disposed here too.
            /// </summary>
            public void Dispose()
            {
                Uuid_        .Dispose();
                NameLocalizationKey_        .Dispose();
                Properties_        .Dispose();

                LoroMap.Dispose();

                _linkedDisposables.Dispose();
            }

            /// <summary>
            /// Every child receives the full path and diff and decides for itself whether the
            /// change concerns its key. Fan-out is unconditional, so a field missing from this list
            /// would never see remote changes.
            /// </summary>
            public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
            {
                Uuid_        .OnDiff(path, diff);
                NameLocalizationKey_        .OnDiff(path, diff);
                Properties_        .OnDiff(path, diff);
            }

            /// <summary>
            /// Lets callers bind a resource's lifetime to this pattern; it is disposed together
            /// with the pattern.
            /// </summary>
            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            /// <summary>
            /// Built once in the constructor. Rebinding the map keeps the same observable instance,
            /// so existing subscriptions survive UpdateMap.
            /// </summary>
            public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

            public Pro.Entity.Properties.IObservableProperty<System.Guid> Uuid => Uuid_;
            public Pro.Entity.Properties.IObservableProperty<string> NameLocalizationKey => NameLocalizationKey_;
            public Pro.Entity.Collections.IComplexCollection<ITestPatternDocument.Types.ITestPatternData.Types.IProperty> Properties => Properties_;
        }
#endif

        /// <summary>
        /// Public view of a pattern: identity, localization key for its display name, and the
        /// ordered settings it exposes.
        /// </summary>
        public partial interface ITestPatternData : IEntity, System.IDisposable
        {
            Pro.Entity.Properties.IObservableProperty<System.Guid> Uuid { get; }
            /// <summary>
            /// Holds a localization key, not display text. The shown name comes from looking the
            /// key up.
            /// </summary>
            Pro.Entity.Properties.IObservableProperty<string> NameLocalizationKey { get; }
            Pro.Entity.Collections.IComplexCollection<ITestPatternDocument.Types.ITestPatternData.Types.IProperty> Properties { get; }

            public partial class Types
            {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPatternDocument.ITestPatternData.IProperty.cs
                /// <summary>
                /// Switch setting. Besides its value it owns DependentProperties, a nested
                /// collection of full IProperty entries, so settings can form a tree under a
                /// switch.
                /// </summary>
                internal sealed class BoolProperty : IBoolProperty, IInternalEntity, IDiffReceiver, Pro.Entity.Properties.IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    private Pro.Loro.LoroMap _map;

                    private Pro.Entity.Properties.BoolObservableProperty Value_;
                    /// <summary>
                    /// Stored under its own key in this switch's map. Each entry is an IProperty,
                    /// which can itself be a switch with dependents, so the nesting has no fixed
                    /// depth.
                    /// </summary>
                    private Pro.Entity.Collections.MapCollection<ITestPatternDocument.Types.ITestPatternData.Types.IProperty> DependentProperties_;

                    public Pro.Loro.LoroMap LoroMap => _map;

                    /// <summary>
                    /// Rebinds the value and the dependent collection together. _map is set first
                    /// so LoroMap and the children agree.
                    /// </summary>
                    public void UpdateMap(Pro.Loro.LoroMap value)
                    {
                        _map = value;
                        Value_        .UpdateMap(_map);
                        DependentProperties_        .UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                    {
                        _map = value;
                        Value_        .UpdateMapOnInternalMapUpdate(_map);
                        DependentProperties_        .UpdateMapOnInternalMapUpdate(_map);
                    }

                    public BoolProperty() : this(new Pro.Loro.LoroMap())
                    {
                    }

                    private System.Reactive.Disposables.CompositeDisposable? _linkedDisposables;

                    /// <summary>
                    /// Wraps an existing map without writing to it. _map is assigned before the
                    /// fields, which are built from LoroMap.
                    /// </summary>
                    public BoolProperty(Pro.Loro.LoroMap values)
                    {
                        _map = values;
                        // "value__1" is the stored key. Other setting types reuse the same key
                        // name, which is safe because each setting has its own map.
                        Value_ = new Pro.Entity.Properties.BoolObservableProperty("value__1", LoroMap);
                        DependentProperties_ = new Pro.Entity.Collections.MapCollection<ITestPatternDocument.Types.ITestPatternData.Types.IProperty>(LoroMap, "dependent_properties__2", new EntityFactory());

                        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                        // Emits for a change of the switch value and for any change inside the
                        // dependent settings. A subscriber cannot tell the two apart from the
                        // Unit.
                        WhenChangeHappens = System.Reactive.Linq.Observable.Merge
                        (
                            Value_                                .WhenChangeHappens,
                            DependentProperties_                                .WhenChangeHappens
                        );
                    }

                    /// <summary>
                    /// Children first, then the map, then linked disposables, so no child outlives
                    /// the map it reads.
                    /// </summary>
                    public void Dispose()
                    {
                        Value_        .Dispose();
                        DependentProperties_        .Dispose();

                        LoroMap.Dispose();

                        _linkedDisposables.Dispose();
                    }

                    /// <summary>
                    /// Both children get every diff. The collection forwards relevant parts to its
                    /// entries, so nested dependents update through this call.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                    {
                        Value_        .OnDiff(path, diff);
                        DependentProperties_        .OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                    public Pro.Entity.Properties.IObservableProperty<bool> Value => Value_;
                    public Pro.Entity.Collections.IComplexCollection<ITestPatternDocument.Types.ITestPatternData.Types.IProperty> DependentProperties => DependentProperties_;
                }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPatternDocument.ITestPatternData.IProperty.cs
                /// <summary>
                /// Colour setting. The Color is stored as one serialized value and replaced as a
                /// whole, not edited field by field.
                /// </summary>
                internal sealed class ColorProperty : IColorProperty, IInternalEntity, IDiffReceiver, Pro.Entity.Properties.IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    private Pro.Loro.LoroMap _map;

                    private Pro.Entity.Properties.AtomicObservableProperty<Color> Value_;

                    public Pro.Loro.LoroMap LoroMap => _map;

                    /// <summary>
                    /// _map is set before rebinding the value so LoroMap and the value agree.
                    /// </summary>
                    public void UpdateMap(Pro.Loro.LoroMap value)
                    {
                        _map = value;
                        Value_        .UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                    {
                        _map = value;
                        Value_        .UpdateMapOnInternalMapUpdate(_map);
                    }

                    public ColorProperty() : this(new Pro.Loro.LoroMap())
                    {
                    }

                    private System.Reactive.Disposables.CompositeDisposable? _linkedDisposables;

                    /// <summary>
                    /// Wraps an existing map without writing to it. _map must be set before Value_
                    /// is built from LoroMap.
                    /// </summary>
                    public ColorProperty(Pro.Loro.LoroMap values)
                    {
                        _map = values;
                        // ColorExtension converts between Color and its stored form. Changing
                        // either function changes what every existing document and peer reads
                        // back, so both directions must stay compatible.
                        Value_ = new Pro.Entity.Properties.AtomicObservableProperty<Color>("value__1", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize);

                        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                        WhenChangeHappens = System.Reactive.Linq.Observable.Merge
                        (
                            Value_                                .WhenChangeHappens
                        );
                    }

                    /// <summary>
                    /// Value first, then the map it reads, then linked disposables.
                    /// </summary>
                    public void Dispose()
                    {
                        Value_        .Dispose();

                        LoroMap.Dispose();

                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                    {
                        Value_        .OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                    public Pro.Entity.Properties.IObservableProperty<Color> Value => Value_;
                }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPatternDocument.ITestPatternData.IProperty.cs
                /// <summary>
                /// Floating-point setting stored directly under "value__1".
                /// </summary>
                internal sealed class DoubleProperty : IDoubleProperty, IInternalEntity, IDiffReceiver, Pro.Entity.Properties.IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    private Pro.Loro.LoroMap _map;

                    private Pro.Entity.Properties.DoubleObservableProperty Value_;

                    public Pro.Loro.LoroMap LoroMap => _map;

                    /// <summary>
                    /// _map is set before rebinding Value_ so both refer to the same map.
                    /// </summary>
                    public void UpdateMap(Pro.Loro.LoroMap value)
                    {
                        _map = value;
                        Value_        .UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                    {
                        _map = value;
                        Value_        .UpdateMapOnInternalMapUpdate(_map);
                    }

                    public DoubleProperty() : this(new Pro.Loro.LoroMap())
                    {
                    }

                    private System.Reactive.Disposables.CompositeDisposable? _linkedDisposables;

                    /// <summary>
                    /// Wraps an existing map without writing to it. _map is assigned before Value_
                    /// is created from LoroMap.
                    /// </summary>
                    public DoubleProperty(Pro.Loro.LoroMap values)
                    {
                        _map = values;
                        Value_ = new Pro.Entity.Properties.DoubleObservableProperty("value__1", LoroMap);

                        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                        WhenChangeHappens = System.Reactive.Linq.Observable.Merge
                        (
                            Value_                                .WhenChangeHappens
                        );
                    }

                    /// <summary>
                    /// Value, then map, then linked disposables; the map is not disposed while the
                    /// value still reads it.
                    /// </summary>
                    public void Dispose()
                    {
                        Value_        .Dispose();

                        LoroMap.Dispose();

                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                    {
                        Value_        .OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                    public Pro.Entity.Properties.IObservableProperty<double> Value => Value_;
                }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPatternDocument.ITestPatternData.IProperty.cs
                /// <summary>
                /// Font setting. Like colour, the Font is stored as one serialized value and
                /// replaced as a whole.
                /// </summary>
                internal sealed class FontProperty : IFontProperty, IInternalEntity, IDiffReceiver, Pro.Entity.Properties.IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    private Pro.Loro.LoroMap _map;

                    private Pro.Entity.Properties.AtomicObservableProperty<Font> Value_;

                    public Pro.Loro.LoroMap LoroMap => _map;

                    /// <summary>
                    /// _map is set before rebinding Value_ so both refer to the same map.
                    /// </summary>
                    public void UpdateMap(Pro.Loro.LoroMap value)
                    {
                        _map = value;
                        Value_        .UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                    {
                        _map = value;
                        Value_        .UpdateMapOnInternalMapUpdate(_map);
                    }

                    public FontProperty() : this(new Pro.Loro.LoroMap())
                    {
                    }

                    private System.Reactive.Disposables.CompositeDisposable? _linkedDisposables;

                    /// <summary>
                    /// Wraps an existing map without writing to it. _map must be set before Value_
                    /// is built from LoroMap.
                    /// </summary>
                    public FontProperty(Pro.Loro.LoroMap values)
                    {
                        _map = values;
                        // FontExtension defines the stored form. Both directions must stay
                        // compatible with what is already stored and with other peers.
                        Value_ = new Pro.Entity.Properties.AtomicObservableProperty<Font>("value__1", LoroMap, FontExtension.Deserialize, FontExtension.Serialize);

                        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                        WhenChangeHappens = System.Reactive.Linq.Observable.Merge
                        (
                            Value_                                .WhenChangeHappens
                        );
                    }

                    /// <summary>
                    /// Value, then map, then linked disposables.
                    /// </summary>
                    public void Dispose()
                    {
                        Value_        .Dispose();

                        LoroMap.Dispose();

                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                    {
                        Value_        .OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                    public Pro.Entity.Properties.IObservableProperty<Font> Value => Value_;
                }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPatternDocument.ITestPatternData.IProperty.cs
                /// <summary>
                /// Whole-number setting stored under "value__1".
                /// </summary>
                internal sealed class IntProperty : IIntProperty, IInternalEntity, IDiffReceiver, Pro.Entity.Properties.IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    private Pro.Loro.LoroMap _map;

                    private Pro.Entity.Properties.IntObservableProperty Value_;

                    public Pro.Loro.LoroMap LoroMap => _map;

                    /// <summary>
                    /// _map is set before rebinding Value_ so both refer to the same map.
                    /// </summary>
                    public void UpdateMap(Pro.Loro.LoroMap value)
                    {
                        _map = value;
                        Value_        .UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                    {
                        _map = value;
                        Value_        .UpdateMapOnInternalMapUpdate(_map);
                    }

                    public IntProperty() : this(new Pro.Loro.LoroMap())
                    {
                    }

                    private System.Reactive.Disposables.CompositeDisposable? _linkedDisposables;

                    /// <summary>
                    /// Wraps an existing map without writing to it. _map is assigned before Value_
                    /// is created from LoroMap.
                    /// </summary>
                    public IntProperty(Pro.Loro.LoroMap values)
                    {
                        _map = values;
                        Value_ = new Pro.Entity.Properties.IntObservableProperty("value__1", LoroMap);

                        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                        WhenChangeHappens = System.Reactive.Linq.Observable.Merge
                        (
                            Value_                                .WhenChangeHappens
                        );
                    }

                    /// <summary>
                    /// Value, then map, then linked disposables.
                    /// </summary>
                    public void Dispose()
                    {
                        Value_        .Dispose();

                        LoroMap.Dispose();

                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                    {
                        Value_        .OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                    public Pro.Entity.Properties.IObservableProperty<int> Value => Value_;
                }
#endif


#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPatternDocument.ITestPatternData.IProperty.cs
                /// <summary>
                /// One setting of a pattern: a localization key for its label and a tagged union
                /// holding the typed setting. The union's "__tag" entry decides which setting type
                /// the map is read as.
                /// </summary>
                internal sealed class Property : IProperty, IInternalEntity, IDiffReceiver, Pro.Entity.Properties.IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    private Pro.Loro.LoroMap _map;

                    private Pro.Entity.Properties.StringObservableProperty NameLocalizationKey_;
                    private Pro.Entity.Properties.UnionObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType> PropertyType_;

                    public Pro.Loro.LoroMap LoroMap => _map;

                    /// <summary>
                    /// Rebinds the label and the union together. _map is set first so LoroMap and
                    /// both children agree.
                    /// </summary>
                    public void UpdateMap(Pro.Loro.LoroMap value)
                    {
                        _map = value;
                        NameLocalizationKey_        .UpdateMap(_map);
                        PropertyType_        .UpdateMap(_map);
                    }

                    /// <summary>
                    /// Must stay parallel to UpdateMap. The union is rebound through the same
                    /// internal-update path as the label.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                    {
                        _map = value;
                        NameLocalizationKey_        .UpdateMapOnInternalMapUpdate(_map);
                        PropertyType_        .UpdateMapOnInternalMapUpdate(_map);
                    }

                    public Property() : this(new Pro.Loro.LoroMap())
                    {
                    }

                    private System.Reactive.Disposables.CompositeDisposable? _linkedDisposables;

                    /// <summary>
                    /// Wraps an existing map without writing to it. The union reads the tag already
                    /// present, so an existing setting keeps its type.
                    /// </summary>
                    public Property(Pro.Loro.LoroMap values)
                    {
                        _map = values;
                        NameLocalizationKey_ = new Pro.Entity.Properties.StringObservableProperty("name_localization_key__1", LoroMap);
                        // The union is stored under "PropertyType__union". PropertyTypeFactory
                        // reads its tag and builds the matching wrapper, or writes a colour tag
                        // when a default is needed.
                        PropertyType_ = new Pro.Entity.Properties.UnionObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType>("PropertyType__union", LoroMap, new ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.PropertyTypeFactory());

                        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                        // Emits when the label changes, and also for changes that go through the
                        // union, such as switching the setting type or editing the setting it
                        // holds.
                        WhenChangeHappens = System.Reactive.Linq.Observable.Merge
                        (
                            NameLocalizationKey_                                .WhenChangeHappens,
                            PropertyType_            .WhenChangeHappens
                        );
                    }

                    /// <summary>
                    /// Label and union first, then the map, then linked disposables.
                    /// </summary>
                    public void Dispose()
                    {
                        NameLocalizationKey_        .Dispose();
                        PropertyType_        .Dispose();

                        LoroMap.Dispose();

                        _linkedDisposables.Dispose();
                    }

                    /// <summary>
                    /// Both children get every diff. The union passes it on to whichever setting
                    /// type is currently selected.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                    {
                        NameLocalizationKey_        .OnDiff(path, diff);
                        PropertyType_        .OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                    public Pro.Entity.Properties.IObservableProperty<string> NameLocalizationKey => NameLocalizationKey_;
                    public Pro.Entity.Properties.IComplexObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType> PropertyType => PropertyType_;
                }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPatternDocument.ITestPatternData.IProperty.cs
                /// <summary>
                /// Choice setting. The selection is stored as an int under "value__1"; no range is
                /// enforced here, so any int can be stored.
                /// </summary>
                internal sealed class SelectorProperty : ISelectorProperty, IInternalEntity, IDiffReceiver, Pro.Entity.Properties.IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    private Pro.Loro.LoroMap _map;

                    private Pro.Entity.Properties.IntObservableProperty Value_;

                    public Pro.Loro.LoroMap LoroMap => _map;

                    /// <summary>
                    /// _map is set before rebinding Value_ so both refer to the same map.
                    /// </summary>
                    public void UpdateMap(Pro.Loro.LoroMap value)
                    {
                        _map = value;
                        Value_        .UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                    {
                        _map = value;
                        Value_        .UpdateMapOnInternalMapUpdate(_map);
                    }

                    public SelectorProperty() : this(new Pro.Loro.LoroMap())
                    {
                    }

                    private System.Reactive.Disposables.CompositeDisposable? _linkedDisposables;

                    /// <summary>
                    /// Wraps an existing map without writing to it. _map is assigned before Value_
                    /// is created from LoroMap.
                    /// </summary>
                    public SelectorProperty(Pro.Loro.LoroMap values)
                    {
                        _map = values;
                        Value_ = new Pro.Entity.Properties.IntObservableProperty("value__1", LoroMap);

                        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                        WhenChangeHappens = System.Reactive.Linq.Observable.Merge
                        (
                            Value_                                .WhenChangeHappens
                        );
                    }

                    /// <summary>
                    /// Value, then map, then linked disposables.
                    /// </summary>
                    public void Dispose()
                    {
                        Value_        .Dispose();

                        LoroMap.Dispose();

                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                    {
                        Value_        .OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                    public Pro.Entity.Properties.IObservableProperty<int> Value => Value_;
                }
#endif


#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPatternDocument.ITestPatternData.IProperty.cs
                /// <summary>
                /// Text setting stored as a string under "value__1".
                /// </summary>
                internal sealed class StringProperty : IStringProperty, IInternalEntity, IDiffReceiver, Pro.Entity.Properties.IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    private Pro.Loro.LoroMap _map;

                    private Pro.Entity.Properties.StringObservableProperty Value_;

                    public Pro.Loro.LoroMap LoroMap => _map;

                    /// <summary>
                    /// _map is set before rebinding Value_ so both refer to the same map.
                    /// </summary>
                    public void UpdateMap(Pro.Loro.LoroMap value)
                    {
                        _map = value;
                        Value_        .UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                    {
                        _map = value;
                        Value_        .UpdateMapOnInternalMapUpdate(_map);
                    }

                    public StringProperty() : this(new Pro.Loro.LoroMap())
                    {
                    }

                    private System.Reactive.Disposables.CompositeDisposable? _linkedDisposables;

                    /// <summary>
                    /// Wraps an existing map without writing to it. _map is assigned before Value_
                    /// is created from LoroMap.
                    /// </summary>
                    public StringProperty(Pro.Loro.LoroMap values)
                    {
                        _map = values;
                        Value_ = new Pro.Entity.Properties.StringObservableProperty("value__1", LoroMap);

                        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                        WhenChangeHappens = System.Reactive.Linq.Observable.Merge
                        (
                            Value_                                .WhenChangeHappens
                        );
                    }

                    /// <summary>
                    /// Value, then map, then linked disposables.
                    /// </summary>
                    public void Dispose()
                    {
                        Value_        .Dispose();

                        LoroMap.Dispose();

                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                    {
                        Value_        .OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

                    public Pro.Entity.Properties.IObservableProperty<string> Value => Value_;
                }
#endif

                /// <summary>
                /// Public view of one setting. Its label is a localization key, and the typed
                /// content is chosen by PropertyType.
                /// </summary>
                public partial interface IProperty : Pro.Entity.IEntity, System.IDisposable
                {
                    public Pro.Entity.Properties.IObservableProperty<string> NameLocalizationKey { get; }
                    public Pro.Entity.Properties.IComplexObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType> PropertyType { get; }

                    public partial class Types
                    {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPatternDocument.ITestPatternData.IProperty.IPropertyType.cs
                        /// <summary>
                        /// Maps the stored "__tag" string to the union member that reads the map.
                        /// Each tag must match both the key used by that member's
                        /// ComplexObservableProperty and the tag written by its InitializeMap;
                        /// otherwise a stored setting is read as a different type or not at all.
                        /// </summary>
                        internal class PropertyTypeFactory : Pro.Entity.Factory.IUnionValueFactory<ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType>
                        {

                            /// <summary>
                            /// An unrecognised tag, such as one written by a peer with more setting
                            /// types, yields null instead of throwing. Callers of the union must
                            /// handle a null member.
                            /// </summary>
                            public ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType CreateInstance(Pro.Loro.LoroMap map) =>

                                map.Get(SelectionKey).ToStringValue() switch
                                {
                                    "color_property__2"    =>                                                  new ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.ColorProperty(map),
                                    "double_property__3"   =>                                                  new ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.DoubleProperty(map),
                                    "int_property__4"      =>                                                  new ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IntProperty(map),
                                    "bool_property__5"     =>                                                  new ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.BoolProperty(map),
                                    "string_property__6"   =>                                                  new ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.StringProperty(map),
                                    "font_property__7"     =>                                                  new ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.FontProperty(map),
                                    "selector_property__8" =>                                                  new ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.SelectorProperty(map),
                                    _ => null
                                };

                            /// <summary>
                            /// The name of the map entry that holds the tag. It must match the
                            /// literal "__tag" written by CreateDefault and by each InitializeMap.
                            /// </summary>
                            public string SelectionKey => "__tag";

                            /// <summary>
                            /// Used when a setting has no union member yet. It writes the colour
                            /// tag into the given map, so colour is the default setting type, then
                            /// wraps that same map.
                            /// </summary>
                            public ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType CreateDefault(Pro.Loro.LoroMap map)
                            {
                                map.Insert("__tag", "color_property__2".ToLoroValueLike());
                                return new ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.ColorProperty(map);
                            }
                        }
#endif

                        /// <summary>
                        /// The union of setting types. Each member is a wrapper whose Value is the
                        /// concrete setting entity, stored under a key equal to the member's tag.
                        /// </summary>
                        public partial interface IPropertyType : IEntity, System.IDisposable
                        {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPatternDocument.ITestPatternData.IProperty.IPropertyType.cs
                            /// <summary>
                            /// Colour member of the union. Inside IPropertyType the name
                            /// IColorProperty resolves to the empty marker interface declared
                            /// below, not to ITestPatternData.Types.IColorProperty, which is why
                            /// the generic arguments use the fully qualified name.
                            /// </summary>
                            internal class ColorProperty : IColorProperty, IPropertyType, Pro.Entity.Properties.IObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty>, IInternalEntity, IDiffReceiver, Pro.Entity.Properties.IReceiveMapUpdates, IWhenChangeHappensSource
                            {
                                private Pro.Loro.LoroMap _map;

                                /// <summary>
                                /// The colour setting is stored as a nested entity under
                                /// "color_property__2", the same string as the tag.
                                /// </summary>
                                private Pro.Entity.Properties.ComplexObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty> _ColorProperty_;

                                public Pro.Loro.LoroMap LoroMap => _map;

                                /// <summary>
                                /// _map is set before rebinding the inner property so both refer to
                                /// the same map.
                                /// </summary>
                                public void UpdateMap(Pro.Loro.LoroMap value)
                                {
                                    _map = value;
                                    _ColorProperty_.UpdateMap(_map);
                                }

                                public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                                {
                                    _map = value;
                                    _ColorProperty_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                /// <summary>
                                /// Builds a map that already carries this member's tag. Without it,
                                /// a freshly made wrapper would not be read back as colour by
                                /// PropertyTypeFactory.
                                /// </summary>
                                static Pro.Loro.LoroMap InitializeMap()
                                {
                                    var map_ = new Pro.Loro.LoroMap();
                                    map_.Insert("__tag", "color_property__2".ToLoroValueLike());
                                    return map_;
                                }

                                /// <summary>
                                /// New members get a tagged map. The map-taking constructor leaves
                                /// the map as it is and relies on the tag already being present.
                                /// </summary>
                                public ColorProperty() : this(InitializeMap())
                                {
                                }

                                /// <summary>
                                /// Wraps an existing map without writing the tag.
                                /// PropertyTypeFactory only calls it after the tag has been
                                /// matched.
                                /// </summary>
                                public ColorProperty(Pro.Loro.LoroMap values)
                                {
                                    _map = values;
                                    _ColorProperty_ = new Pro.Entity.Properties.ComplexObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty>("color_property__2", LoroMap, new EntityFactory());
                                }

                                /// <summary>
                                /// Inner property first, then the map. This wrapper keeps no linked
                                /// disposables of its own.
                                /// </summary>
                                public void Dispose()
                                {
                                    _ColorProperty_.Dispose();
                                    LoroMap.Dispose();
                                }

                                public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                                {
                                    _ColorProperty_.OnDiff(path, diff);
                                }

                                /// <summary>
                                /// Linked disposables are handed on to the wrapped setting entity,
                                /// so they live as long as that entity rather than the wrapper.
                                /// </summary>
                                public void RegisterLinkedDisposable(System.IDisposable disposable)
                                {
                                    _ColorProperty_.Value.RegisterLinkedDisposable(disposable);
                                }
                                /// <summary>
                                /// Change notifications come straight from the inner property. The
                                /// wrapper adds no stream of its own.
                                /// </summary>
                                public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _ColorProperty_.WhenChangeHappens;

                                public System.IObservable<ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty?> WhenValueChanges => _ColorProperty_.WhenValueChanges;
                                public ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty? Value => _ColorProperty_.Value;

                                /// <summary>
                                /// Replaces the colour setting entity stored under this member's
                                /// key.
                                /// </summary>
                                public void Set(ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty value) => _ColorProperty_.Set(value);
                            }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPatternDocument.ITestPatternData.IProperty.IPropertyType.cs
                            /// <summary>
                            /// Double member of the union. IDoubleProperty here is the empty marker
                            /// below; the generic arguments name the setting entity by its full
                            /// name.
                            /// </summary>
                            internal class DoubleProperty : IDoubleProperty, IPropertyType, Pro.Entity.Properties.IObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty>, IInternalEntity, IDiffReceiver, Pro.Entity.Properties.IReceiveMapUpdates, IWhenChangeHappensSource
                            {
                                private Pro.Loro.LoroMap _map;

                                /// <summary>
                                /// The setting is stored as a nested entity under
                                /// "double_property__3", the same string as the tag.
                                /// </summary>
                                private Pro.Entity.Properties.ComplexObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty> _DoubleProperty_;

                                public Pro.Loro.LoroMap LoroMap => _map;

                                /// <summary>
                                /// _map is set before rebinding the inner property so both refer to
                                /// the same map.
                                /// </summary>
                                public void UpdateMap(Pro.Loro.LoroMap value)
                                {
                                    _map = value;
                                    _DoubleProperty_.UpdateMap(_map);
                                }

                                public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                                {
                                    _map = value;
                                    _DoubleProperty_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                /// <summary>
                                /// Writes this member's tag so a new wrapper is read back as a
                                /// double setting.
                                /// </summary>
                                static Pro.Loro.LoroMap InitializeMap()
                                {
                                    var map_ = new Pro.Loro.LoroMap();
                                    map_.Insert("__tag", "double_property__3".ToLoroValueLike());
                                    return map_;
                                }

                                public DoubleProperty() : this(InitializeMap())
                                {
                                }

                                /// <summary>
                                /// Wraps an existing map without writing the tag. It is expected to
                                /// be present already.
                                /// </summary>
                                public DoubleProperty(Pro.Loro.LoroMap values)
                                {
                                    _map = values;
                                    _DoubleProperty_ = new Pro.Entity.Properties.ComplexObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty>("double_property__3", LoroMap, new EntityFactory());
                                }

                                /// <summary>
                                /// Inner property first, then the map.
                                /// </summary>
                                public void Dispose()
                                {
                                    _DoubleProperty_.Dispose();
                                    LoroMap.Dispose();
                                }

                                public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                                {
                                    _DoubleProperty_.OnDiff(path, diff);
                                }

                                /// <summary>
                                /// Linked disposables go to the wrapped setting entity, not to the
                                /// wrapper.
                                /// </summary>
                                public void RegisterLinkedDisposable(System.IDisposable disposable)
                                {
                                    _DoubleProperty_.Value.RegisterLinkedDisposable(disposable);
                                }
                                public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _DoubleProperty_.WhenChangeHappens;

                                public System.IObservable<ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty?> WhenValueChanges => _DoubleProperty_.WhenValueChanges;
                                public ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty? Value => _DoubleProperty_.Value;

                                public void Set(ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty value) => _DoubleProperty_.Set(value);
                            }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPatternDocument.ITestPatternData.IProperty.IPropertyType.cs
                            /// <summary>
                            /// Int member of the union. IIntProperty here is the empty marker
                            /// below.
                            /// </summary>
                            internal class IntProperty : IIntProperty, IPropertyType, Pro.Entity.Properties.IObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty>, IInternalEntity, IDiffReceiver, Pro.Entity.Properties.IReceiveMapUpdates, IWhenChangeHappensSource
                            {
                                private Pro.Loro.LoroMap _map;

                                /// <summary>
                                /// Stored under "int_property__4", matching its tag.
                                /// </summary>
                                private Pro.Entity.Properties.ComplexObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty> _IntProperty_;

                                public Pro.Loro.LoroMap LoroMap => _map;

                                /// <summary>
                                /// _map is set before rebinding the inner property so both refer to
                                /// the same map.
                                /// </summary>
                                public void UpdateMap(Pro.Loro.LoroMap value)
                                {
                                    _map = value;
                                    _IntProperty_.UpdateMap(_map);
                                }

                                public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                                {
                                    _map = value;
                                    _IntProperty_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                /// <summary>
                                /// Writes this member's tag so a new wrapper is read back as an int
                                /// setting.
                                /// </summary>
                                static Pro.Loro.LoroMap InitializeMap()
                                {
                                    var map_ = new Pro.Loro.LoroMap();
                                    map_.Insert("__tag", "int_property__4".ToLoroValueLike());
                                    return map_;
                                }

                                public IntProperty() : this(InitializeMap())
                                {
                                }

                                /// <summary>
                                /// Wraps an existing map without writing the tag.
                                /// </summary>
                                public IntProperty(Pro.Loro.LoroMap values)
                                {
                                    _map = values;
                                    _IntProperty_ = new Pro.Entity.Properties.ComplexObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty>("int_property__4", LoroMap, new EntityFactory());
                                }

                                /// <summary>
                                /// Inner property first, then the map.
                                /// </summary>
                                public void Dispose()
                                {
                                    _IntProperty_.Dispose();
                                    LoroMap.Dispose();
                                }

                                public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                                {
                                    _IntProperty_.OnDiff(path, diff);
                                }

                                /// <summary>
                                /// Linked disposables go to the wrapped setting entity.
                                /// </summary>
                                public void RegisterLinkedDisposable(System.IDisposable disposable)
                                {
                                    _IntProperty_.Value.RegisterLinkedDisposable(disposable);
                                }
                                public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _IntProperty_.WhenChangeHappens;

                                public System.IObservable<ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty?> WhenValueChanges => _IntProperty_.WhenValueChanges;
                                public ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty? Value => _IntProperty_.Value;

                                public void Set(ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty value) => _IntProperty_.Set(value);
                            }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPatternDocument.ITestPatternData.IProperty.IPropertyType.cs
                            /// <summary>
                            /// Switch member of the union. Its Value is a switch that can carry
                            /// dependent settings.
                            /// </summary>
                            internal class BoolProperty : IBoolProperty, IPropertyType, Pro.Entity.Properties.IObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty>, IInternalEntity, IDiffReceiver, Pro.Entity.Properties.IReceiveMapUpdates, IWhenChangeHappensSource
                            {
                                private Pro.Loro.LoroMap _map;

                                /// <summary>
                                /// Stored under "bool_property__5", matching its tag.
                                /// </summary>
                                private Pro.Entity.Properties.ComplexObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty> _BoolProperty_;

                                public Pro.Loro.LoroMap LoroMap => _map;

                                /// <summary>
                                /// _map is set before rebinding the inner property so both refer to
                                /// the same map.
                                /// </summary>
                                public void UpdateMap(Pro.Loro.LoroMap value)
                                {
                                    _map = value;
                                    _BoolProperty_.UpdateMap(_map);
                                }

                                public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                                {
                                    _map = value;
                                    _BoolProperty_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                /// <summary>
                                /// Writes this member's tag so a new wrapper is read back as a
                                /// switch.
                                /// </summary>
                                static Pro.Loro.LoroMap InitializeMap()
                                {
                                    var map_ = new Pro.Loro.LoroMap();
                                    map_.Insert("__tag", "bool_property__5".ToLoroValueLike());
                                    return map_;
                                }

                                public BoolProperty() : this(InitializeMap())
                                {
                                }

                                /// <summary>
                                /// Wraps an existing map without writing the tag.
                                /// </summary>
                                public BoolProperty(Pro.Loro.LoroMap values)
                                {
                                    _map = values;
                                    _BoolProperty_ = new Pro.Entity.Properties.ComplexObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty>("bool_property__5", LoroMap, new EntityFactory());
                                }

                                /// <summary>
                                /// Inner property first, then the map.
                                /// </summary>
                                public void Dispose()
                                {
                                    _BoolProperty_.Dispose();
                                    LoroMap.Dispose();
                                }

                                public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                                {
                                    _BoolProperty_.OnDiff(path, diff);
                                }

                                /// <summary>
                                /// Linked disposables go to the wrapped switch entity.
                                /// </summary>
                                public void RegisterLinkedDisposable(System.IDisposable disposable)
                                {
                                    _BoolProperty_.Value.RegisterLinkedDisposable(disposable);
                                }
                                public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _BoolProperty_.WhenChangeHappens;

                                public System.IObservable<ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty?> WhenValueChanges => _BoolProperty_.WhenValueChanges;
                                public ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty? Value => _BoolProperty_.Value;

                                public void Set(ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty value) => _BoolProperty_.Set(value);
                            }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPatternDocument.ITestPatternData.IProperty.IPropertyType.cs
                            /// <summary>
                            /// Text member of the union. IStringProperty here is the empty marker
                            /// below.
                            /// </summary>
                            internal class StringProperty : IStringProperty, IPropertyType, Pro.Entity.Properties.IObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty>, IInternalEntity, IDiffReceiver, Pro.Entity.Properties.IReceiveMapUpdates, IWhenChangeHappensSource
                            {
                                private Pro.Loro.LoroMap _map;

                                /// <summary>
                                /// Stored under "string_property__6", matching its tag.
                                /// </summary>
                                private Pro.Entity.Properties.ComplexObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty> _StringProperty_;

                                public Pro.Loro.LoroMap LoroMap => _map;

                                /// <summary>
                                /// _map is set before rebinding the inner property so both refer to
                                /// the same map.
                                /// </summary>
                                public void UpdateMap(Pro.Loro.LoroMap value)
                                {
                                    _map = value;
                                    _StringProperty_.UpdateMap(_map);
                                }

                                public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                                {
                                    _map = value;
                                    _StringProperty_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                /// <summary>
                                /// Writes this member's tag so a new wrapper is read back as a text
                                /// setting.
                                /// </summary>
                                static Pro.Loro.LoroMap InitializeMap()
                                {
                                    var map_ = new Pro.Loro.LoroMap();
                                    map_.Insert("__tag", "string_property__6".ToLoroValueLike());
                                    return map_;
                                }

                                public StringProperty() : this(InitializeMap())
                                {
                                }

                                /// <summary>
                                /// Wraps an existing map without writing the tag.
                                /// </summary>
                                public StringProperty(Pro.Loro.LoroMap values)
                                {
                                    _map = values;
                                    _StringProperty_ = new Pro.Entity.Properties.ComplexObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty>("string_property__6", LoroMap, new EntityFactory());
                                }

                                /// <summary>
                                /// Inner property first, then the map.
                                /// </summary>
                                public void Dispose()
                                {
                                    _StringProperty_.Dispose();
                                    LoroMap.Dispose();
                                }

                                public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                                {
                                    _StringProperty_.OnDiff(path, diff);
                                }

                                /// <summary>
                                /// Linked disposables go to the wrapped text setting entity.
                                /// </summary>
                                public void RegisterLinkedDisposable(System.IDisposable disposable)
                                {
                                    _StringProperty_.Value.RegisterLinkedDisposable(disposable);
                                }
                                public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _StringProperty_.WhenChangeHappens;

                                public System.IObservable<ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty?> WhenValueChanges => _StringProperty_.WhenValueChanges;
                                public ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty? Value => _StringProperty_.Value;

                                public void Set(ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty value) => _StringProperty_.Set(value);
                            }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPatternDocument.ITestPatternData.IProperty.IPropertyType.cs
                            /// <summary>
                            /// Font member of the union. IFontProperty here is the empty marker
                            /// below.
                            /// </summary>
                            internal class FontProperty : IFontProperty, IPropertyType, Pro.Entity.Properties.IObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty>, IInternalEntity, IDiffReceiver, Pro.Entity.Properties.IReceiveMapUpdates, IWhenChangeHappensSource
                            {
                                private Pro.Loro.LoroMap _map;

                                /// <summary>
                                /// Stored under "font_property__7", matching its tag.
                                /// </summary>
                                private Pro.Entity.Properties.ComplexObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty> _FontProperty_;

                                public Pro.Loro.LoroMap LoroMap => _map;

                                /// <summary>
                                /// _map is set before rebinding the inner property so both refer to
                                /// the same map.
                                /// </summary>
                                public void UpdateMap(Pro.Loro.LoroMap value)
                                {
                                    _map = value;
                                    _FontProperty_.UpdateMap(_map);
                                }

                                public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                                {
                                    _map = value;
                                    _FontProperty_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                /// <summary>
                                /// Writes this member's tag so a new wrapper is read back as a font
                                /// setting.
                                /// </summary>
                                static Pro.Loro.LoroMap InitializeMap()
                                {
                                    var map_ = new Pro.Loro.LoroMap();
                                    map_.Insert("__tag", "font_property__7".ToLoroValueLike());
                                    return map_;
                                }

                                public FontProperty() : this(InitializeMap())
                                {
                                }

                                /// <summary>
                                /// Wraps an existing map without writing the tag.
                                /// </summary>
                                public FontProperty(Pro.Loro.LoroMap values)
                                {
                                    _map = values;
                                    _FontProperty_ = new Pro.Entity.Properties.ComplexObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty>("font_property__7", LoroMap, new EntityFactory());
                                }

                                /// <summary>
                                /// Inner property first, then the map.
                                /// </summary>
                                public void Dispose()
                                {
                                    _FontProperty_.Dispose();
                                    LoroMap.Dispose();
                                }

                                public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                                {
                                    _FontProperty_.OnDiff(path, diff);
                                }

                                /// <summary>
                                /// Linked disposables go to the wrapped font setting entity.
                                /// </summary>
                                public void RegisterLinkedDisposable(System.IDisposable disposable)
                                {
                                    _FontProperty_.Value.RegisterLinkedDisposable(disposable);
                                }
                                public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _FontProperty_.WhenChangeHappens;

                                public System.IObservable<ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty?> WhenValueChanges => _FontProperty_.WhenValueChanges;
                                public ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty? Value => _FontProperty_.Value;

                                public void Set(ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty value) => _FontProperty_.Set(value);
                            }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPatternDocument.ITestPatternData.IProperty.IPropertyType.cs
                            /// <summary>
                            /// Choice member of the union. ISelectorProperty here is the empty
                            /// marker below.
                            /// </summary>
                            internal class SelectorProperty : ISelectorProperty, IPropertyType, Pro.Entity.Properties.IObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty>, IInternalEntity, IDiffReceiver, Pro.Entity.Properties.IReceiveMapUpdates, IWhenChangeHappensSource
                            {
                                private Pro.Loro.LoroMap _map;

                                /// <summary>
                                /// Stored under "selector_property__8", matching its tag.
                                /// </summary>
                                private Pro.Entity.Properties.ComplexObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty> _SelectorProperty_;

                                public Pro.Loro.LoroMap LoroMap => _map;

                                /// <summary>
                                /// _map is set before rebinding the inner property so both refer to
                                /// the same map.
                                /// </summary>
                                public void UpdateMap(Pro.Loro.LoroMap value)
                                {
                                    _map = value;
                                    _SelectorProperty_.UpdateMap(_map);
                                }

                                public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                                {
                                    _map = value;
                                    _SelectorProperty_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                /// <summary>
                                /// Writes this member's tag so a new wrapper is read back as a
                                /// choice setting.
                                /// </summary>
                                static Pro.Loro.LoroMap InitializeMap()
                                {
                                    var map_ = new Pro.Loro.LoroMap();
                                    map_.Insert("__tag", "selector_property__8".ToLoroValueLike());
                                    return map_;
                                }

                                public SelectorProperty() : this(InitializeMap())
                                {
                                }

                                /// <summary>
                                /// Wraps an existing map without writing the tag.
                                /// </summary>
                                public SelectorProperty(Pro.Loro.LoroMap values)
                                {
                                    _map = values;
                                    _SelectorProperty_ = new Pro.Entity.Properties.ComplexObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty>("selector_property__8", LoroMap, new EntityFactory());
                                }

                                /// <summary>
                                /// Inner property first, then the map.
                                /// </summary>
                                public void Dispose()
                                {
                                    _SelectorProperty_.Dispose();
                                    LoroMap.Dispose();
                                }

                                public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                                {
                                    _SelectorProperty_.OnDiff(path, diff);
                                }

                                /// <summary>
                                /// Linked disposables go to the wrapped choice setting entity.
                                /// </summary>
                                public void RegisterLinkedDisposable(System.IDisposable disposable)
                                {
                                    _SelectorProperty_.Value.RegisterLinkedDisposable(disposable);
                                }
                                public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _SelectorProperty_.WhenChangeHappens;

                                public System.IObservable<ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty?> WhenValueChanges => _SelectorProperty_.WhenValueChanges;
                                public ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty? Value => _SelectorProperty_.Value;

                                public void Set(ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty value) => _SelectorProperty_.Set(value);
                            }
#endif

                            /// <summary>
                            /// Case interfaces. Inside IPropertyType they shadow the setting
                            /// interfaces of the same names; each union member implements its case
                            /// and hands out its setting as Value.
                            /// </summary>
                            public interface IColorProperty : IPropertyType
                            {
                                ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty Value { get; }
                            }

                            public interface IDoubleProperty : IPropertyType
                            {
                                ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty Value { get; }
                            }

                            public interface IIntProperty : IPropertyType
                            {
                                ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty Value { get; }
                            }

                            public interface IBoolProperty : IPropertyType
                            {
                                ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty Value { get; }
                            }

                            public interface IStringProperty : IPropertyType
                            {
                                ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty Value { get; }
                            }

                            public interface IFontProperty : IPropertyType
                            {
                                ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty Value { get; }
                            }

                            public interface ISelectorProperty : IPropertyType
                            {
                                ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty Value { get; }
                            }
                        }
                    }
                }

                /// <summary>
                /// Switch setting. Changes to its dependents are reported through its own change
                /// stream.
                /// </summary>
                public interface IBoolProperty : IEntity, System.IDisposable
                {
                    public Pro.Entity.Properties.IObservableProperty<bool> Value { get; }
                    public Pro.Entity.Collections.IComplexCollection<ITestPatternDocument.Types.ITestPatternData.Types.IProperty> DependentProperties { get; }
                }

                public interface IColorProperty : IEntity, System.IDisposable
                {
                    public Pro.Entity.Properties.IObservableProperty<Color> Value { get; }
                }

                public interface IDoubleProperty : IEntity, System.IDisposable
                {
                    public Pro.Entity.Properties.IObservableProperty<double> Value { get; }
                }

                public interface IFontProperty : IEntity, System.IDisposable
                {
                    public Pro.Entity.Properties.IObservableProperty<Font> Value { get; }
                }

                public interface IIntProperty : IEntity, System.IDisposable
                {
                    public Pro.Entity.Properties.IObservableProperty<int> Value { get; }
                }

                /// <summary>
                /// Choice setting whose value is an int selection; this interface sets no bounds on
                /// it.
                /// </summary>
                public interface ISelectorProperty : IEntity, System.IDisposable
                {
                    public Pro.Entity.Properties.IObservableProperty<int> Value { get; }
                }

                public interface IStringProperty : IEntity, System.IDisposable
                {
                    public Pro.Entity.Properties.IObservableProperty<string> Value { get; }
                }
            }
        }
    }
}
