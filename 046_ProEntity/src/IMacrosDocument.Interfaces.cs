using System;
using Pro.Entity.Collections;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity
{
    /// <summary>
    /// Root of the macro data: a list of named macro collections.
    /// </summary>
    public partial interface IMacrosDocument : IEntity, IDisposable
    {
        IComplexCollection<Types.IMacroCollection> MacroCollections { get; }

        public partial class Types
        {
            /// <summary>
            /// One macro, stored in a single Loro map with one numbered key per field.
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IMacrosDocument.cs
            internal sealed class Macro : IMacrosDocument.Types.IMacro
            {
                private LoroMap _map;
                private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                private GuidObservableProperty Uuid_;
                private StringObservableProperty Name_;
                private AtomicObservableProperty<Color> Color_;
                private MapCollection<IAction> Actions_;
                private BoolObservableProperty TriggerOnStartup_;
                private EnumObservableProperty<IMacrosDocument.Types.IMacro.Types.ImageType> ImageType_;
                private OptionalBytesObservableProperty ImageData_;
                public LoroMap LoroMap => _map;
                /// <summary>
                /// Every field must be rebound to the new map; leaving one out would split the
                /// macro across two maps.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    Uuid_.UpdateMap(_map);
                    Name_.UpdateMap(_map);
                    Color_.UpdateMap(_map);
                    Actions_.UpdateMap(_map);
                    TriggerOnStartup_.UpdateMap(_map);
                    ImageType_.UpdateMap(_map);
                    ImageData_.UpdateMap(_map);
                }
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    Uuid_.UpdateMapOnInternalMapUpdate(_map);
                    Name_.UpdateMapOnInternalMapUpdate(_map);
                    Color_.UpdateMapOnInternalMapUpdate(_map);
                    Actions_.UpdateMapOnInternalMapUpdate(_map);
                    TriggerOnStartup_.UpdateMapOnInternalMapUpdate(_map);
                    ImageType_.UpdateMapOnInternalMapUpdate(_map);
                    ImageData_.UpdateMapOnInternalMapUpdate(_map);
                }
                public Macro() : this(new LoroMap()) { }
                public Macro(LoroMap values)
                {
                    _map = values;

                    // The numeric suffixes in the keys are part of the stored format; renumbering
                    // would orphan data already saved.
                    Uuid_ = new GuidObservableProperty("uuid__1", LoroMap);
                    Name_ = new StringObservableProperty("name__2", LoroMap);
                    // Colour is stored through the ColorExtension converters rather than as a
                    // native Loro value, so both sides must use the same pair.
                    Color_ = new AtomicObservableProperty<Color>("color__3", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize);
                    Actions_ = new MapCollection<IAction>(LoroMap, "actions__4", new EntityFactory());
                    TriggerOnStartup_ = new BoolObservableProperty("trigger_on_startup__5", LoroMap);
                    ImageType_ = new EnumObservableProperty<IMacrosDocument.Types.IMacro.Types.ImageType>("image_type__6", LoroMap);
                    // Image bytes may be absent; ImageData is null when nothing is stored.
                    ImageData_ = new OptionalBytesObservableProperty("image_data__7", LoroMap);
                    _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                    // Every field's stream must appear here, or edits to that field would raise no
                    // change notification.
                    WhenChangeHappens = System.Reactive.Linq.Observable.Merge(Uuid_.WhenChangeHappens, Name_.WhenChangeHappens, Color_.WhenChangeHappens, Actions_.WhenChangeHappens, TriggerOnStartup_.WhenChangeHappens, ImageType_.WhenChangeHappens, ImageData_.WhenChangeHappens);
                }
                /// <summary>
                /// Fields are disposed before the map they read, and linked disposables last.
                /// </summary>
                public void Dispose()
                {
                    Uuid_.Dispose();
                    Name_.Dispose();
                    Color_.Dispose();
                    Actions_.Dispose();
                    TriggerOnStartup_.Dispose();
                    ImageType_.Dispose();
                    ImageData_.Dispose();
                    LoroMap.Dispose();
                    _linkedDisposables.Dispose();
                }
                /// <summary>
                /// Each field receives every diff and filters it by path itself.
                /// </summary>
                public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                {
                    Uuid_.OnDiff(path, diff);
                    Name_.OnDiff(path, diff);
                    Color_.OnDiff(path, diff);
                    Actions_.OnDiff(path, diff);
                    TriggerOnStartup_.OnDiff(path, diff);
                    ImageType_.OnDiff(path, diff);
                    ImageData_.OnDiff(path, diff);
                }
                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _linkedDisposables.Add(disposable);
                }
                public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
                public IObservableProperty<Guid> Uuid => Uuid_;
                public IObservableProperty<string> Name => Name_;
                public IObservableProperty<Color> Color => Color_;
                public IComplexCollection<IAction> Actions => Actions_;
                public IObservableProperty<bool> TriggerOnStartup => TriggerOnStartup_;
                public IObservableProperty<IMacrosDocument.Types.IMacro.Types.ImageType> ImageType => ImageType_;
                public IObservableProperty<byte[]?> ImageData => ImageData_;
            }
#endif
            /// <summary>
            /// Named group of macros; the macros live under "macros__4".
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IMacrosDocument.cs
            internal sealed class MacroCollection : IMacrosDocument.Types.IMacroCollection
            {
                private LoroMap _map;
                private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                private GuidObservableProperty Uuid_;
                private StringObservableProperty Name_;
                private MapCollection<IMacrosDocument.Types.IMacro> Macros_;
                public LoroMap LoroMap => _map;
                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    Uuid_.UpdateMap(_map);
                    Name_.UpdateMap(_map);
                    Macros_.UpdateMap(_map);
                }
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    Uuid_.UpdateMapOnInternalMapUpdate(_map);
                    Name_.UpdateMapOnInternalMapUpdate(_map);
                    Macros_.UpdateMapOnInternalMapUpdate(_map);
                }
                public MacroCollection() : this(new LoroMap()) { }
                public MacroCollection(LoroMap values)
                {
                    _map = values;

                    Uuid_ = new GuidObservableProperty("uuid__1", LoroMap);
                    Name_ = new StringObservableProperty("name__2", LoroMap);
                    // Key "macros__4" follows "name__2" with no __3 in this type; keys are matched
                    // by exact string only, so the numbers must stay as they are.
                    Macros_ = new MapCollection<IMacrosDocument.Types.IMacro>(LoroMap, "macros__4", new EntityFactory());
                    _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                    // Must list every member's stream so any edit inside the collection reaches
                    // subscribers.
                    WhenChangeHappens = System.Reactive.Linq.Observable.Merge(Uuid_.WhenChangeHappens, Name_.WhenChangeHappens, Macros_.WhenChangeHappens);
                }
                public void Dispose()
                {
                    Uuid_.Dispose();
                    Name_.Dispose();
                    Macros_.Dispose();
                    LoroMap.Dispose();
                    _linkedDisposables.Dispose();
                }
                public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                {
                    Uuid_.OnDiff(path, diff);
                    Name_.OnDiff(path, diff);
                    Macros_.OnDiff(path, diff);
                }
                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _linkedDisposables.Add(disposable);
                }
                public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
                public IObservableProperty<Guid> Uuid => Uuid_;
                public IObservableProperty<string> Name => Name_;
                public IComplexCollection<IMacrosDocument.Types.IMacro> Macros => Macros_;
            }
#endif
            public partial interface IMacro : IEntity, IDisposable
            {
                IObservableProperty<Guid> Uuid { get; }
                IObservableProperty<string> Name { get; }
                IObservableProperty<Color> Color { get; }
                IComplexCollection<IAction> Actions { get; }
                IObservableProperty<bool> TriggerOnStartup { get; }
                IObservableProperty<Types.ImageType> ImageType { get; }
                IObservableProperty<byte[]?> ImageData { get; }

                public partial class Types
                {
                    /// <summary>
                    /// Icon choice for a macro. If this is stored by ordinal, inserting or
                    /// reordering members would change the meaning of saved values, so new members
                    /// belong at the end; Default is the zero value.
                    /// </summary>
                    public enum ImageType
                    {
                        Default,
                        One,
                        Two,
                        Three,
                        Four,
                        Five,
                        Six,
                        Seven,
                        Eight,
                        Nine,
                        Zero,
                        Arrow,
                        Audio,
                        Bell,
                        Bulb,
                        Cloud,
                        Cupcake,
                        Exclamation,
                        Flask,
                        Flower,
                        Glasses,
                        Hashtag,
                        Hat,
                        Heart,
                        Megaphone,
                        Message,
                        Paperclip,
                        Play,
                        Slide,
                        Star,
                        Sun,
                        Sunglasses,
                        Target,
                        Timer,
                        VideoInput,
                        XClear,
                        LetterA,
                        LetterB,
                        LetterC,
                        LetterD,
                        LetterE,
                        LetterF,
                        LetterG,
                        LetterH,
                        LetterI,
                        LetterJ,
                        LetterK,
                        LetterL,
                        LetterM,
                        LetterN,
                        LetterO,
                        LetterP,
                        LetterQ,
                        LetterR,
                        LetterS,
                        LetterT,
                        LetterU,
                        LetterV,
                        LetterW,
                        LetterX,
                        LetterY,
                        LetterZ,
                        /// <summary>
                        /// Presumably used together with ImageData, which carries the bytes of a
                        /// custom icon.
                        /// </summary>
                        Custom
                    }
                }
            }
            public interface IMacroCollection : IEntity, IDisposable
            {
                IObservableProperty<Guid> Uuid { get; }
                IObservableProperty<string> Name { get; }
                IComplexCollection<Types.IMacro> Macros { get; }
            }
        }
    }
}
