/*
 * Backs paragraph, underline and custom-attribute text styling with Loro maps. Each entity class
 * wraps one LoroMap and builds one observable property or collection per field, each bound to that
 * map under its own string key. Swapping the map, routing a diff and disposing all pass from the
 * entity to every child field in declaration order. Change notifications flow back up through
 * WhenChangeHappens. The factory classes read the "__tag" entry of a map to pick which union case
 * to construct, and their CreateDefault writes the first case's tag before building it.
 */
using System;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;

namespace Pro.Entity
{
    /// <summary>
    /// A namespace for concepts related to rendering, <see cref="Graphics.IGraphics"/>.
    /// </summary>
    public partial interface IGraphics : IEntity
    {
        public new partial class Types
        {
            /// <summary>
            /// A namespace for concepts that can appear in a text.
            /// </summary>
            public partial interface IText : IEntity
            {
                public new partial class Types
                {
                    /// <summary>
                    /// A namespace for attributes that can be used by formatted text.
                    /// For example, they are used by the <see cref="Markup"/> type.
                    /// </summary>
                    public partial interface IAttributes : IEntity
                    {
                        public new partial class Types
                        {
                            /// <summary>
                            /// Paragraph formatting entity whose fourteen fields each sit under a
                            /// fixed key in one LoroMap. The class itself only holds the map and
                            /// the linked disposables, and fans every call out to the field
                            /// objects.
                            /// </summary>
                            internal sealed class Paragraph : IParagraph, IInternalEntity, IDiffReceiver, Properties.IReceiveMapUpdates, IWhenChangeHappensSource
                            {
                                /// <summary>
                                /// Current backing map. Both update methods replace it, so LoroMap
                                /// always reports the newest map, while each child field learns of
                                /// a swap only through its own update call.
                                /// </summary>
                                private Loro.LoroMap _map;
                                /// <summary>
                                /// Collects disposables handed in through RegisterLinkedDisposable
                                /// so they are released together, after the fields and the map, in
                                /// Dispose.
                                /// </summary>
                                private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                                /// <summary>
                                /// Alignment is an enum property. The key string given to each
                                /// field in the constructor is what binds it to its map entry, so
                                /// changing a key changes which entry that field uses.
                                /// </summary>
                                private Properties.EnumObservableProperty<Types.Alignment> Alignment_;
                                /// <summary>
                                /// The ten indent, line-height and spacing fields are all plain
                                /// double properties and differ only in their key.
                                /// </summary>
                                private Properties.DoubleObservableProperty FirstLineHeadIndent_;
                                private Properties.DoubleObservableProperty HeadIndent_;
                                private Properties.DoubleObservableProperty TailIndent_;
                                private Properties.DoubleObservableProperty LineHeightMultiple_;
                                private Properties.DoubleObservableProperty MaximumLineHeight_;
                                private Properties.DoubleObservableProperty MinimumLineHeight_;
                                private Properties.DoubleObservableProperty LineSpacing_;
                                private Properties.DoubleObservableProperty ParagraphSpacing_;
                                private Properties.DoubleObservableProperty ParagraphSpacingBefore_;
                                /// <summary>
                                /// Tab stops are a collection of nested entities rather than a
                                /// scalar, built through an EntityFactory.
                                /// </summary>
                                private Collections.MapCollection<IParagraph.Types.ITabStop> TabStops_;
                                private Properties.DoubleObservableProperty DefaultTabInterval_;
                                /// <summary>
                                /// The current text list is optional. Its concrete type is
                                /// OptionalComplexObservableProperty, but it is exposed below only
                                /// as IComplexObservableProperty.
                                /// </summary>
                                private Properties.OptionalComplexObservableProperty<IParagraph.Types.ITextList> TextList_;
                                /// <summary>
                                /// TextLists is a collection separate from TextList and is stored
                                /// under its own key.
                                /// </summary>
                                private Collections.MapCollection<IParagraph.Types.ITextList> TextLists_;

                                /// <summary>
                                /// The constructor reads this getter right after assigning _map, so
                                /// every child is built on the map passed in.
                                /// </summary>
                                public Loro.LoroMap LoroMap => _map;

                                /// <summary>
                                /// Rebinds this entity and every field to a new map. _map is
                                /// assigned first so all children receive the same instance. A
                                /// field left out of these calls would not be passed the new map,
                                /// so each field declared above needs a call here.
                                /// </summary>
                                public void UpdateMap(Loro.LoroMap value) {
                                    _map = value;
                                    this.Alignment_.UpdateMap(_map);
                                    this.FirstLineHeadIndent_.UpdateMap(_map);
                                    this.HeadIndent_.UpdateMap(_map);
                                    this.TailIndent_.UpdateMap(_map);
                                    this.LineHeightMultiple_.UpdateMap(_map);
                                    this.MaximumLineHeight_.UpdateMap(_map);
                                    this.MinimumLineHeight_.UpdateMap(_map);
                                    this.LineSpacing_.UpdateMap(_map);
                                    this.ParagraphSpacing_.UpdateMap(_map);
                                    this.ParagraphSpacingBefore_.UpdateMap(_map);
                                    this.TabStops_.UpdateMap(_map);
                                    this.DefaultTabInterval_.UpdateMap(_map);
                                    this.TextList_.UpdateMap(_map);
                                    this.TextLists_.UpdateMap(_map);
                                }

                                /// <summary>
                                /// Same fan-out as UpdateMap, but it calls each child's
                                /// UpdateMapOnInternalMapUpdate. Which of the two a caller uses is
                                /// decided outside this class, and the difference in effect lies in
                                /// the child property types.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
                                {
                                    _map = value;
                                    this.Alignment_.UpdateMapOnInternalMapUpdate(_map);
                                    this.FirstLineHeadIndent_.UpdateMapOnInternalMapUpdate(_map);
                                    this.HeadIndent_.UpdateMapOnInternalMapUpdate(_map);
                                    this.TailIndent_.UpdateMapOnInternalMapUpdate(_map);
                                    this.LineHeightMultiple_.UpdateMapOnInternalMapUpdate(_map);
                                    this.MaximumLineHeight_.UpdateMapOnInternalMapUpdate(_map);
                                    this.MinimumLineHeight_.UpdateMapOnInternalMapUpdate(_map);
                                    this.LineSpacing_.UpdateMapOnInternalMapUpdate(_map);
                                    this.ParagraphSpacing_.UpdateMapOnInternalMapUpdate(_map);
                                    this.ParagraphSpacingBefore_.UpdateMapOnInternalMapUpdate(_map);
                                    this.TabStops_.UpdateMapOnInternalMapUpdate(_map);
                                    this.DefaultTabInterval_.UpdateMapOnInternalMapUpdate(_map);
                                    this.TextList_.UpdateMapOnInternalMapUpdate(_map);
                                    this.TextLists_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                /// <summary>
                                /// Parameterless construction starts from a new empty LoroMap, so
                                /// no key below has an entry yet.
                                /// </summary>
                                public Paragraph() : this(new Loro.LoroMap()) { }

                                /// <summary>
                                /// Builds every field over the supplied map. The map is stored as
                                /// given and no tag or default entries are written here, so
                                /// whatever is already under the keys below is what the fields are
                                /// bound to.
                                /// </summary>
                                public Paragraph(Loro.LoroMap values) {
                                    _map = values;
                                    Alignment_ = new Properties.EnumObservableProperty<Types.Alignment>("alignment__1", LoroMap);
                                    FirstLineHeadIndent_ = new Properties.DoubleObservableProperty("first_line_head_indent__2", LoroMap);
                                    HeadIndent_ = new Properties.DoubleObservableProperty("head_indent__3", LoroMap);
                                    TailIndent_ = new Properties.DoubleObservableProperty("tail_indent__4", LoroMap);
                                    LineHeightMultiple_ = new Properties.DoubleObservableProperty("line_height_multiple__5", LoroMap);
                                    MaximumLineHeight_ = new Properties.DoubleObservableProperty("maximum_line_height__6", LoroMap);
                                    MinimumLineHeight_ = new Properties.DoubleObservableProperty("minimum_line_height__7", LoroMap);
                                    LineSpacing_ = new Properties.DoubleObservableProperty("line_spacing__8", LoroMap);
                                    ParagraphSpacing_ = new Properties.DoubleObservableProperty("paragraph_spacing__9", LoroMap);
                                    ParagraphSpacingBefore_ = new Properties.DoubleObservableProperty("paragraph_spacing_before__10", LoroMap);
                                    // Collections take the map first and the key second, the
                                    // reverse of the property constructors. Each collection and
                                    // the optional text list gets its own EntityFactory for
                                    // building nested entities.
                                    TabStops_ = new Collections.MapCollection<IParagraph.Types.ITabStop>(LoroMap, "tab_stops__11", new EntityFactory());
                                    DefaultTabInterval_ = new Properties.DoubleObservableProperty("default_tab_interval__12", LoroMap);
                                    TextList_ = new Properties.OptionalComplexObservableProperty<IParagraph.Types.ITextList>("text_list__13", LoroMap, new EntityFactory());
                                    TextLists_ = new Collections.MapCollection<IParagraph.Types.ITextList>(LoroMap, "text_lists__14", new EntityFactory());
                                    _linkedDisposables = new();
                                    // The fourteen child streams are merged once, here. The update
                                    // methods rebind the existing children rather than replacing
                                    // them, so the merged stream stays attached to the same child
                                    // objects for the entity's life. A new field must be added
                                    // here as well as to each fan-out method.
                                    WhenChangeHappens = System.Reactive.Linq.Observable.Merge(
                                        Alignment_.WhenChangeHappens,
                                        FirstLineHeadIndent_.WhenChangeHappens,
                                        HeadIndent_.WhenChangeHappens,
                                        TailIndent_.WhenChangeHappens,
                                        LineHeightMultiple_.WhenChangeHappens,
                                        MaximumLineHeight_.WhenChangeHappens,
                                        MinimumLineHeight_.WhenChangeHappens,
                                        LineSpacing_.WhenChangeHappens,
                                        ParagraphSpacing_.WhenChangeHappens,
                                        ParagraphSpacingBefore_.WhenChangeHappens,
                                        TabStops_.WhenChangeHappens,
                                        DefaultTabInterval_.WhenChangeHappens,
                                        TextList_.WhenChangeHappens,
                                        TextLists_.WhenChangeHappens);
                                }

                                /// <summary>
                                /// Disposes the fourteen fields first, then the backing map they
                                /// were built on, then every registered linked disposable.
                                /// </summary>
                                public void Dispose()
                                {
                                    this.Alignment_.Dispose();
                                    this.FirstLineHeadIndent_.Dispose();
                                    this.HeadIndent_.Dispose();
                                    this.TailIndent_.Dispose();
                                    this.LineHeightMultiple_.Dispose();
                                    this.MaximumLineHeight_.Dispose();
                                    this.MinimumLineHeight_.Dispose();
                                    this.LineSpacing_.Dispose();
                                    this.ParagraphSpacing_.Dispose();
                                    this.ParagraphSpacingBefore_.Dispose();
                                    this.TabStops_.Dispose();
                                    this.DefaultTabInterval_.Dispose();
                                    this.TextList_.Dispose();
                                    this.TextLists_.Dispose();
                                    // LoroMap returns the current _map, so after an UpdateMap call
                                    // it is the replacement map that gets disposed, not the one
                                    // from construction.
                                    LoroMap.Dispose();
                                    _linkedDisposables.Dispose();
                                }

                                /// <summary>
                                /// Hands the same path and diff to every field in turn. No
                                /// filtering happens here, so deciding whether a diff concerns a
                                /// field is left to each child's OnDiff.
                                /// </summary>
                                public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
                                {
                                    this.Alignment_.OnDiff(path, diff);
                                    this.FirstLineHeadIndent_.OnDiff(path, diff);
                                    this.HeadIndent_.OnDiff(path, diff);
                                    this.TailIndent_.OnDiff(path, diff);
                                    this.LineHeightMultiple_.OnDiff(path, diff);
                                    this.MaximumLineHeight_.OnDiff(path, diff);
                                    this.MinimumLineHeight_.OnDiff(path, diff);
                                    this.LineSpacing_.OnDiff(path, diff);
                                    this.ParagraphSpacing_.OnDiff(path, diff);
                                    this.ParagraphSpacingBefore_.OnDiff(path, diff);
                                    this.TabStops_.OnDiff(path, diff);
                                    this.DefaultTabInterval_.OnDiff(path, diff);
                                    this.TextList_.OnDiff(path, diff);
                                    this.TextLists_.OnDiff(path, diff);
                                }

                                /// <summary>
                                /// Ties an outside disposable's lifetime to this entity, so it is
                                /// released at the end of Dispose.
                                /// </summary>
                                public void RegisterLinkedDisposable(System.IDisposable disposable) => _linkedDisposables.Add(disposable);
                                /// <summary>
                                /// Get-only, assigned once in the constructor from the merged field
                                /// streams.
                                /// </summary>
                                public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
                                /// <summary>
                                /// Each field is exposed only through its read interface, while the
                                /// concrete property and collection types stay private.
                                /// </summary>
                                public Properties.IObservableProperty<Types.Alignment> Alignment => Alignment_;
                                public Properties.IObservableProperty<double> FirstLineHeadIndent => FirstLineHeadIndent_;
                                public Properties.IObservableProperty<double> HeadIndent => HeadIndent_;
                                public Properties.IObservableProperty<double> TailIndent => TailIndent_;
                                public Properties.IObservableProperty<double> LineHeightMultiple => LineHeightMultiple_;
                                public Properties.IObservableProperty<double> MaximumLineHeight => MaximumLineHeight_;
                                public Properties.IObservableProperty<double> MinimumLineHeight => MinimumLineHeight_;
                                public Properties.IObservableProperty<double> LineSpacing => LineSpacing_;
                                public Properties.IObservableProperty<double> ParagraphSpacing => ParagraphSpacing_;
                                public Properties.IObservableProperty<double> ParagraphSpacingBefore => ParagraphSpacingBefore_;
                                public Collections.IComplexCollection<IParagraph.Types.ITabStop> TabStops => TabStops_;
                                public Properties.IObservableProperty<double> DefaultTabInterval => DefaultTabInterval_;
                                public Properties.IComplexObservableProperty<IParagraph.Types.ITextList> TextList => TextList_;
                                public Collections.IComplexCollection<IParagraph.Types.ITextList> TextLists => TextLists_;
                            }

                            /// <summary>
                            /// Underline entity with the same structure as Paragraph, over three
                            /// fields: a style enum, a pattern enum and a by-word flag.
                            /// </summary>
                            internal sealed class Underline : IUnderline, IInternalEntity, IDiffReceiver, Properties.IReceiveMapUpdates, IWhenChangeHappensSource
                            {
                                private Loro.LoroMap _map;
                                private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                                private Properties.EnumObservableProperty<IUnderline.Types.Style> Style_;
                                private Properties.EnumObservableProperty<IUnderline.Types.Pattern> Pattern_;
                                private Properties.BoolObservableProperty ByWord_;

                                public Loro.LoroMap LoroMap => _map;

                                /// <summary>
                                /// Swaps the backing map and passes it to each of the three fields,
                                /// setting _map first as Paragraph does.
                                /// </summary>
                                public void UpdateMap(Loro.LoroMap value) {
                                    _map = value;
                                    this.Style_.UpdateMap(_map);
                                    this.Pattern_.UpdateMap(_map);
                                    this.ByWord_.UpdateMap(_map);
                                }

                                /// <summary>
                                /// Internal-update variant of the same fan-out, forwarding to each
                                /// field's UpdateMapOnInternalMapUpdate.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
                                {
                                    _map = value;
                                    this.Style_.UpdateMapOnInternalMapUpdate(_map);
                                    this.Pattern_.UpdateMapOnInternalMapUpdate(_map);
                                    this.ByWord_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                public Underline() : this(new Loro.LoroMap()) { }

                                /// <summary>
                                /// Binds the three fields to keys in the supplied map. No tag entry
                                /// is written, unlike the parameterless attribute cases below.
                                /// </summary>
                                public Underline(Loro.LoroMap values) {
                                    _map = values;
                                    Style_ = new Properties.EnumObservableProperty<IUnderline.Types.Style>("style__1", LoroMap);
                                    Pattern_ = new Properties.EnumObservableProperty<IUnderline.Types.Pattern>("pattern__2", LoroMap);
                                    ByWord_ = new Properties.BoolObservableProperty("by_word__3", LoroMap);
                                    _linkedDisposables = new();
                                    // The merged stream emits whenever any of the three field
                                    // streams emits.
                                    WhenChangeHappens = System.Reactive.Linq.Observable.Merge(
                                        Style_.WhenChangeHappens,
                                        Pattern_.WhenChangeHappens,
                                        ByWord_.WhenChangeHappens);
                                }

                                /// <summary>
                                /// Same order as Paragraph: the fields, then the current map, then
                                /// the linked disposables.
                                /// </summary>
                                public void Dispose()
                                {
                                    this.Style_.Dispose();
                                    this.Pattern_.Dispose();
                                    this.ByWord_.Dispose();
                                    LoroMap.Dispose();
                                    _linkedDisposables.Dispose();
                                }

                                /// <summary>
                                /// Forwards each diff unfiltered to all three fields.
                                /// </summary>
                                public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
                                {
                                    this.Style_.OnDiff(path, diff);
                                    this.Pattern_.OnDiff(path, diff);
                                    this.ByWord_.OnDiff(path, diff);
                                }

                                public void RegisterLinkedDisposable(System.IDisposable disposable) => _linkedDisposables.Add(disposable);
                                public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
                                public Properties.IObservableProperty<IUnderline.Types.Style> Style => Style_;
                                public Properties.IObservableProperty<IUnderline.Types.Pattern> Pattern => Pattern_;
                                public Properties.IObservableProperty<bool> ByWord => ByWord_;
                            }

                            /// <summary>
                            /// Chooses the fill union case from the string stored under "__tag" in
                            /// a map. SelectionKey names that same key and must stay equal to the
                            /// key read in CreateInstance and written in CreateDefault.
                            /// </summary>
                            internal class FillFactory : Factory.IUnionValueFactory<IFill>
                            {
                                public IFill CreateInstance(Loro.LoroMap map)
                                {
                                    // The stored tag is converted to a string and then compared
                                    // exactly against each case's tag string in the switch.
                                    string tag = map.Get("__tag").ToStringValue();
                                    // Five tags map to five fill cases. Any other tag yields null
                                    // rather than an exception, so a caller gets null for an
                                    // unrecognized map.
                                    return tag switch {
                                        "text_solid_fill__3" => new IFill.TextSolidFill(map),
                                        "text_gradient_fill__14" => new IFill.TextGradientFill(map),
                                        "cut_out_fill__16" => new IFill.CutOutFill(map),
                                        "media_fill__17" => new IFill.MediaFill(map),
                                        "background_effect__18" => new IFill.BackgroundEffect(map),
                                        _ => null
                                    };
                                }
                                public string SelectionKey => "__tag";

                                /// <summary>
                                /// Writes the first case's tag into the caller's map before
                                /// building TextSolidFill over it, so a later CreateInstance on the
                                /// same map returns a TextSolidFill too. For example, an empty map
                                /// gets __tag set to "text_solid_fill__3", and CreateInstance then
                                /// matches the first arm.
                                /// </summary>
                                public IFill CreateDefault(Loro.LoroMap map)
                                {
                                    map.Insert("__tag", "text_solid_fill__3".ToLoroValueLike());
                                    return new IFill.TextSolidFill(map);
                                }
                            }

                            /// <summary>
                            /// A custom text attribute applying to a range of text.
                            /// </summary>
                            public partial interface ICustomAttribute : IEntity
                            {
                                /// <summary>
                                /// Holds the span of text the attribute covers, as an IntRange
                                /// value.
                                /// </summary>
                                IObservableProperty<IntRange> Range { get; }
                                /// <summary>
                                /// Its value is one of the IAttribute union cases, like those
                                /// AttributeFactory builds.
                                /// </summary>
                                IComplexObservableProperty<Types.IAttribute> Attribute { get; }

                                public new partial class Types
                                {
                                    /// <summary>
                                    /// Same tag dispatch as FillFactory, here over ten attribute
                                    /// cases. Tags not listed yield null.
                                    /// </summary>
                                    internal class AttributeFactory : Factory.IUnionValueFactory<IAttribute>
                                    {
                                        public Types.IAttribute CreateInstance(Loro.LoroMap map)
                                        {
                                            // The case constructors shown below that take a map do
                                            // not write the tag, so the map keeps the tag that
                                            // selected the case.
                                            string tag = map.Get("__tag").ToStringValue();
                                            return tag switch {
                                                "capitalization__2" => new Types.IAttribute.Capitalization(map),
                                                "original_font_size__3" => new Types.IAttribute.OriginalFontSize(map),
                                                "font_scale_factor__4" => new Types.IAttribute.FontScaleFactor(map),
                                                "text_gradient_fill__5" => new Types.IAttribute.TextGradientFill(map),
                                                "should_preserve_foreground_color__6" => new Types.IAttribute.ShouldPreserveForegroundColor(map),
                                                "chord__7" => new Types.IAttribute.Chord(map),
                                                "cut_out_fill__8" => new Types.IAttribute.CutOutFill(map),
                                                "media_fill__9" => new Types.IAttribute.MediaFill(map),
                                                "background_effect__10" => new Types.IAttribute.BackgroundEffect(map),
                                                "original_font__12" => new Types.IAttribute.OriginalFont(map),
                                                _ => null
                                            };
                                        }

                                        public string SelectionKey => "__tag";

                                        /// <summary>
                                        /// Defaults to Capitalization. The tag is inserted into the
                                        /// caller's map first and the case is then built over that
                                        /// same map, which matches what InitializeMap produces for
                                        /// a parameterless Capitalization.
                                        /// </summary>
                                        public IAttribute CreateDefault(Loro.LoroMap map)
                                        {
                                            map.Insert("__tag", "capitalization__2".ToLoroValueLike());
                                            return new IAttribute.Capitalization(map);
                                        }
                                    }
                                    public partial interface IAttribute : IEntity
                                    {
                                        /// <summary>
                                        /// Single-value union case: one enum property, with Value,
                                        /// Set and both streams forwarded straight to it.
                                        /// </summary>
                                        internal class Capitalization : ICapitalization, IInternalEntity, IDiffReceiver, Properties.IReceiveMapUpdates, IWhenChangeHappensSource
                                        {
                                            private Loro.LoroMap _map;
                                            /// <summary>
                                            /// Stored under key "capitalization__2", the same
                                            /// string used as this case's tag value. The tag and
                                            /// the value therefore sit in one map under two
                                            /// distinct keys, "__tag" and "capitalization__2".
                                            /// </summary>
                                            private Properties.EnumObservableProperty<IAttributes.Types.Capitalization> _Capitalization_;

                                            public Loro.LoroMap LoroMap => _map;

                                            /// <summary>
                                            /// Rebinds the one wrapped property to a new map. The
                                            /// new map's tag is not checked here.
                                            /// </summary>
                                            public void UpdateMap(Loro.LoroMap value) {
                                                _map = value;
                                                this._Capitalization_.UpdateMap(_map);
                                            }

                                            public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
                                            {
                                                _map = value;
                                                this._Capitalization_.UpdateMapOnInternalMapUpdate(_map);
                                            }

                                            /// <summary>
                                            /// Builds a new map that already carries this case's
                                            /// tag, so a parameterless instance is recognized again
                                            /// by AttributeFactory.CreateInstance.
                                            /// </summary>
                                            private static Loro.LoroMap InitializeMap()
                                            {
                                                var obj = new Loro.LoroMap();
                                                obj.Insert("__tag", "capitalization__2".ToLoroValueLike());
                                                return obj;
                                            }

                                            public Capitalization() : this(InitializeMap()) { }

                                            /// <summary>
                                            /// Set by a field initializer, so it exists before any
                                            /// constructor body runs, unlike Paragraph and
                                            /// Underline, which assign it inside the constructor.
                                            /// </summary>
                                            private System.Reactive.Disposables.CompositeDisposable _linkedDisposables =new();

                                            /// <summary>
                                            /// Binds the property to the supplied map without
                                            /// writing a tag, so the map is expected to already
                                            /// hold "__tag". CreateInstance and CreateDefault both
                                            /// pass such a map.
                                            /// </summary>
                                            public Capitalization(Loro.LoroMap values) {
                                                _map = values;
                                                _Capitalization_ = new Properties.EnumObservableProperty<IAttributes.Types.Capitalization>("capitalization__2", LoroMap);
                                            }

                                            /// <summary>
                                            /// Disposes the property, then the current map, then
                                            /// the linked disposables.
                                            /// </summary>
                                            public void Dispose()
                                            {
                                                this._Capitalization_.Dispose();
                                                LoroMap.Dispose();
                                                _linkedDisposables.Dispose();
                                            }

                                            /// <summary>
                                            /// With only one field, each diff goes straight to it.
                                            /// </summary>
                                            public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
                                            {
                                                this._Capitalization_.OnDiff(path, diff);
                                            }

                                            public void RegisterLinkedDisposable(System.IDisposable disposable) => _linkedDisposables.Add(disposable);
                                            /// <summary>
                                            /// These members are expression-bodied, so each access
                                            /// reads through to the wrapped property. There is no
                                            /// merged stream to build here, unlike Paragraph.
                                            /// </summary>
                                            public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _Capitalization_.WhenChangeHappens;
                                            public System.IObservable<IAttributes.Types.Capitalization> WhenValueChanges => _Capitalization_.WhenValueChanges;
                                            public IAttributes.Types.Capitalization Value => _Capitalization_.Value;
                                            /// <summary>
                                            /// Writes through the wrapped property, which is bound
                                            /// to whatever map was last passed to it.
                                            /// </summary>
                                            public void Set(IAttributes.Types.Capitalization value) => _Capitalization_.Set(value);
                                        }

                                        /// <summary>
                                        /// Same single-value shape as Capitalization, wrapping a
                                        /// double under "original_font_size__3", which is also its
                                        /// tag.
                                        /// </summary>
                                        internal class OriginalFontSize : IOriginalFontSize, IInternalEntity, IDiffReceiver, Properties.IReceiveMapUpdates, IWhenChangeHappensSource
                                        {
                                            private Loro.LoroMap _map;
                                            private Properties.DoubleObservableProperty _OriginalFontSize_;

                                            public Loro.LoroMap LoroMap => _map;

                                            public void UpdateMap(Loro.LoroMap value) {
                                                _map = value;
                                                this._OriginalFontSize_.UpdateMap(_map);
                                            }

                                            public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
                                            {
                                                _map = value;
                                                this._OriginalFontSize_.UpdateMapOnInternalMapUpdate(_map);
                                            }

                                            /// <summary>
                                            /// Creates a new map tagged "original_font_size__3",
                                            /// the string AttributeFactory maps back to this class.
                                            /// </summary>
                                            private static Loro.LoroMap InitializeMap()
                                            {
                                                var obj = new Loro.LoroMap();
                                                obj.Insert("__tag", "original_font_size__3".ToLoroValueLike());
                                                return obj;
                                            }

                                            public OriginalFontSize() : this(InitializeMap()) { }

                                            /// <summary>
                                            /// As in Capitalization, set by an initializer before
                                            /// the map constructor body runs.
                                            /// </summary>
                                            private System.Reactive.Disposables.CompositeDisposable _linkedDisposables =new();

                                            /// <summary>
                                            /// Binds the double property to the given map without
                                            /// writing a tag.
                                            /// </summary>
                                            public OriginalFontSize(Loro.LoroMap values) {
                                                _map = values;
                                                _OriginalFontSize_ = new Properties.DoubleObservableProperty("original_font_size__3", LoroMap);
                                            }

                                            /// <summary>
                                            /// Disposes the property, then the current map, then
                                            /// the linked disposables, in the same order as the
                                            /// other cases.
                                            /// </summary>
                                            public void Dispose()
                                            {
                                                this._OriginalFontSize_.Dispose();
                                                LoroMap.Dispose();
                                                _linkedDisposables.Dispose();
                                            }

                                            public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
                                            {
                                                this._OriginalFontSize_.OnDiff(path, diff);
                                            }

                                            /// <summary>
                                            /// Value, Set and both streams below forward directly
                                            /// to the one double property.
                                            /// </summary>
                                            public void RegisterLinkedDisposable(System.IDisposable disposable) => _linkedDisposables.Add(disposable);
                                            public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _OriginalFontSize_.WhenChangeHappens;
                                            public System.IObservable<double> WhenValueChanges => _OriginalFontSize_.WhenValueChanges;
                                            public double Value => _OriginalFontSize_.Value;
                                            public void Set(double value) => _OriginalFontSize_.Set(value);
                                        }

                                        /// <summary>
                                        /// Another single-value case: a double stored under
                                        /// "font_scale_factor__4", the same string as its tag.
                                        /// </summary>
                                        internal class FontScaleFactor : IFontScaleFactor, IInternalEntity, IDiffReceiver, Properties.IReceiveMapUpdates, IWhenChangeHappensSource
                                        {
                                            private Loro.LoroMap _map;
                                            private Properties.DoubleObservableProperty _FontScaleFactor_;

                                            public Loro.LoroMap LoroMap => _map;

                                            public void UpdateMap(Loro.LoroMap value) {
                                                _map = value;
                                                this._FontScaleFactor_.UpdateMap(_map);
                                            }

                                            public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
                                            {
                                                _map = value;
                                                this._FontScaleFactor_.UpdateMapOnInternalMapUpdate(_map);
                                            }

                                            /// <summary>
                                            /// A pre-tagged map, so the default instance is
                                            /// dispatched back to this class by AttributeFactory.
                                            /// </summary>
                                            private static Loro.LoroMap InitializeMap()
                                            {
                                                var obj = new Loro.LoroMap();
                                                obj.Insert("__tag", "font_scale_factor__4".ToLoroValueLike());
                                                return obj;
                                            }

                                            public FontScaleFactor() : this(InitializeMap()) { }

                                            private System.Reactive.Disposables.CompositeDisposable _linkedDisposables =new();

                                            /// <summary>
                                            /// Binds the double property to the supplied map, which
                                            /// keeps whatever tag it already holds.
                                            /// </summary>
                                            public FontScaleFactor(Loro.LoroMap values) {
                                                _map = values;
                                                _FontScaleFactor_ = new Properties.DoubleObservableProperty("font_scale_factor__4", LoroMap);
                                            }

                                            /// <summary>
                                            /// Releases the property, then the current map, then
                                            /// the linked disposables.
                                            /// </summary>
                                            public void Dispose()
                                            {
                                                this._FontScaleFactor_.Dispose();
                                                LoroMap.Dispose();
                                                _linkedDisposables.Dispose();
                                            }

                                            public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
                                            {
                                                this._FontScaleFactor_.OnDiff(path, diff);
                                            }

                                            /// <summary>
                                            /// Value, Set and both streams below pass straight
                                            /// through to the wrapped double property.
                                            /// </summary>
                                            public void RegisterLinkedDisposable(System.IDisposable disposable) => _linkedDisposables.Add(disposable);
                                            public System.IObservable<System.Reactive.Unit> WhenChangeHappens => _FontScaleFactor_.WhenChangeHappens;
                                            public System.IObservable<double> WhenValueChanges => _FontScaleFactor_.WhenValueChanges;
                                            public double Value => _FontScaleFactor_.Value;
                                            public void Set(double value) => _FontScaleFactor_.Set(value);
                                        }

                                        internal partial class TextGradientFill : ITextGradientFill, IInternalEntity, IDiffReceiver, Properties.IReceiveMapUpdates, IWhenChangeHappensSource
                                        {
                                            /// <summary>
                                            /// Unlike the preceding scalar cases, this case wraps a
                                            /// complex property whose value is an IGradientFill
                                            /// entity.
                                            /// </summary>
                                            private Loro.LoroMap _map;
                                            private Properties.ComplexObservableProperty<IGradientFill> _TextGradientFill_;

                                            public Loro.LoroMap LoroMap => _map;

                                            /// <summary>
                                            /// Rebinds the wrapped gradient property to the new
                                            /// map, as the scalar cases do.
                                            /// </summary>
                                            public void UpdateMap(Loro.LoroMap value) {
                                                _map = value;
                                                this._TextGradientFill_.UpdateMap(_map);
                                            }

                                            /// <summary>
                                            /// Internal-update variant, forwarding to the gradient
                                            /// property's UpdateMapOnInternalMapUpdate.
                                            /// </summary>
                                            public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
                                            {
                                                _map = value;
                                                this._TextGradientFill_.UpdateMapOnInternalMapUpdate(_map);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
