/*
 * Models a slide as a tree of entity classes built on EntityFramework.Impl.EntityBase. A Slide
 * holds arrays of elements, build-order UUIDs and guides next to scalar and entity settings. Each
 * Element carries builds, child builds, a text scroller and an array of data links, and each data
 * link holds one tagged union whose members are the many link kinds. Every property reads and
 * writes through typed base accessors by its own nameof string, and each class overrides
 * PropNameToKey and KeyToPropName as a matching pair of exact string tables between those names
 * and stored keys such as "elements__1". Array and union members are created once in constructors
 * and have no setters. Union classes derive from UnionFieldBase, start from their tag enum's None
 * value with "__tag", and add PropNameToType to map each member name to its tag case.
 */
using System;

namespace Pro.EntityModels.Impl
{
    internal partial class Slide : EntityFramework.Impl.EntityBase, ISlide
    {
        /// <summary>
        /// Array of the slide's elements, created once by the constructor. The property has no
        /// setter, so the same IArrayField object serves for the slide's whole life. Entries are
        /// typed by the ISlide.Types.IElement interface, which the nested Element class below
        /// implements, and the property name maps to the key "elements__1".
        /// </summary>
        public EntityFramework.IArrayField<ISlide.Types.IElement> Elements { get; }

        /// <summary>
        /// UUIDs kept in their own array under "element_build_order__2". Nothing in this class
        /// checks that each UUID matches an entry of Elements or a Build.Uuid, or that the list is
        /// free of duplicates, so any agreement between this array and Elements is up to the code
        /// that fills them.
        /// </summary>
        public EntityFramework.IArrayField<IUUID> ElementBuildOrder { get; }

        /// <summary>
        /// Bool flag under "draws_background_color__4". Its setter writes only this name, so
        /// clearing it leaves BackgroundColor as it was, and a slide can hold a color while this
        /// flag is false.
        /// </summary>
        public bool DrawsBackgroundColor
        {
            // Each scalar property in this file pairs a typed getter (GetBool, GetUInt, GetInt,
            // GetDouble, GetString or GetEnum) with SetValue or SetEnum under the same nameof
            // string. If the getter and setter of one property ever named different properties,
            // reads and writes would go to different keys.
            get { return base.GetBool(nameof(DrawsBackgroundColor)); }
            set { base.SetValue(nameof(DrawsBackgroundColor), value); }
        }

        /// <summary>
        /// Entity-valued and nullable, so it goes through GetEntity&lt;IColor&gt; and SetEntity
        /// rather than the scalar pair; the name maps to "background_color__5". The declared type
        /// lets a read return null, so readers need a null check before using the color.
        /// </summary>
        public IColor? BackgroundColor
        {
            get { return base.GetEntity<IColor>(nameof(BackgroundColor)); }
            set { base.SetEntity(nameof(BackgroundColor), value); }
        }

        /// <summary>
        /// IGraphics.Types.ISize entity under "size__6". Like the other entity properties it is
        /// declared nullable, so a slide can exist without one and readers must allow for null.
        /// </summary>
        public IGraphics.Types.ISize? Size
        {
            get { return base.GetEntity<IGraphics.Types.ISize>(nameof(Size)); }
            set { base.SetEntity(nameof(Size), value); }
        }

        /// <summary>
        /// The slide's own IUUID under "uuid__7", the highest suffix in this class. This class sets
        /// no rule linking it to the UUIDs in ElementBuildOrder or to any identifier inside the
        /// elements.
        /// </summary>
        public IUUID? Uuid
        {
            get { return base.GetEntity<IUUID>(nameof(Uuid)); }
            set { base.SetEntity(nameof(Uuid), value); }
        }

        /// <summary>
        /// Array of IAlignmentGuide entries under "guidelines__3". It is declared after Uuid yet
        /// carries suffix 3, so declaration order plays no part in key naming; only the switch arms
        /// below fix each key.
        /// </summary>
        public EntityFramework.IArrayField<IAlignmentGuide> Guidelines { get; }

        /// <summary>
        /// Assigns the three get-only arrays, which C# allows only here. The base constructor runs
        /// first with the enableCRDT flag, so the base is set up before any CreateArray call, and
        /// each call passes the property's own nameof string, one that PropNameToKey below lists.
        /// </summary>
        public Slide(bool enableCRDT) : base(enableCRDT)
        {
            Elements = base.CreateArray<ISlide.Types.IElement>(nameof(Elements));
            ElementBuildOrder = base.CreateArray<IUUID>(nameof(ElementBuildOrder));
            Guidelines = base.CreateArray<IAlignmentGuide>(nameof(Guidelines));
        }

        /// <summary>
        /// Turns a property name into its stored key by exact match: "Guidelines" returns
        /// "guidelines__3". Any unlisted name throws InvalidOperationException, and so does null,
        /// since a null string matches no constant arm. The arms use nameof, so renaming a C#
        /// property keeps its key string, while editing a key string changes the key for a property
        /// whose code stays the same.
        /// </summary>
        protected override string PropNameToKey(string propName)
        {
            return propName switch
            {
                nameof(Elements) => "elements__1",
                nameof(ElementBuildOrder) => "element_build_order__2",
                nameof(Guidelines) => "guidelines__3",
                nameof(DrawsBackgroundColor) => "draws_background_color__4",
                nameof(BackgroundColor) => "background_color__5",
                nameof(Size) => "size__6",
                nameof(Uuid) => "uuid__7",
                _ => throw new InvalidOperationException("Unknown property name")
            };
        }

        /// <summary>
        /// Reverse table: each of the seven keys returns the name PropNameToKey maps to it, and any
        /// other key returns null instead of throwing. Matching is ordinal and case-sensitive, so
        /// "size__6" gives "Size" while "Size__6" and "size__7" give null. A key added to one table
        /// without its mirror in the other breaks the round trip between them.
        /// </summary>
        protected override string? KeyToPropName(string key)
        {
            return key switch
            {
                "elements__1" => nameof(Elements),
                "element_build_order__2" => nameof(ElementBuildOrder),
                "guidelines__3" => nameof(Guidelines),
                "draws_background_color__4" => nameof(DrawsBackgroundColor),
                "background_color__5" => nameof(BackgroundColor),
                "size__6" => nameof(Size),
                "uuid__7" => nameof(Uuid),
                _ => null
            };
        }

        public partial class Types
        {
            internal partial class Element : EntityFramework.Impl.EntityBase, ISlide.Types.IElement
            {
                /// <summary>
                /// Array of this element's data links under "data_links__6". Each entry is an
                /// IDataLink; the DataLink class below keeps its whole payload in one union field
                /// rather than in separate properties.
                /// </summary>
                public EntityFramework.IArrayField<ISlide.Types.IElement.Types.IDataLink> DataLinks { get; }

                /// <summary>
                /// Graphics content of the element under "element__1". C# forbids a member named
                /// like its enclosing class, so the property cannot be called Element; nameof
                /// yields "_Element", and that underscored string is what both tables match.
                /// </summary>
                public IGraphics.Types.IElement? _Element
                {
                    get { return base.GetEntity<IGraphics.Types.IElement>(nameof(_Element)); }
                    set { base.SetEntity(nameof(_Element), value); }
                }

                /// <summary>
                /// BuildIn and BuildOut share the IBuild type but use separate keys, "build_in__2"
                /// and "build_out__3", so either one may be set while the other stays null. Nothing
                /// here stops the same Build object being assigned to both.
                /// </summary>
                public ISlide.Types.IElement.Types.IBuild? BuildIn
                {
                    get { return base.GetEntity<ISlide.Types.IElement.Types.IBuild>(nameof(BuildIn)); }
                    set { base.SetEntity(nameof(BuildIn), value); }
                }

                public ISlide.Types.IElement.Types.IBuild? BuildOut
                {
                    get { return base.GetEntity<ISlide.Types.IElement.Types.IBuild>(nameof(BuildOut)); }
                    set { base.SetEntity(nameof(BuildOut), value); }
                }

                /// <summary>
                /// Unsigned value under "info__4", read with GetUInt. This class gives it no range
                /// and no bit meaning; any uint from 0 to 4294967295 can be assigned.
                /// </summary>
                public uint Info
                {
                    get { return base.GetUInt(nameof(Info)); }
                    set { base.SetValue(nameof(Info), value); }
                }

                /// <summary>
                /// Enum read with GetEnum and written with SetEnum under "reveal_type__5". Every
                /// enum-typed property in this file uses that pair, while bool, number and string
                /// properties use SetValue.
                /// </summary>
                public ISlide.Types.IElement.Types.TextRevealType RevealType
                {
                    get { return base.GetEnum<ISlide.Types.IElement.Types.TextRevealType>(nameof(RevealType)); }
                    set { base.SetEnum(nameof(RevealType), value); }
                }

                /// <summary>
                /// Child build array under "childBuilds__7". That key is camelCase among snake_case
                /// keys and must stay letter for letter, because KeyToPropName compares
                /// case-sensitively: "childbuilds__7" would map to null.
                /// </summary>
                public EntityFramework.IArrayField<ISlide.Types.IElement
                    .Types.IChildBuild> Childbuilds
                { get; }

                /// <summary>
                /// Unsigned index under "reveal_from_index__8". Nothing in this class ties it to
                /// RevealType or to the length of any array, so a value past the end of the
                /// element's content is not rejected here.
                /// </summary>
                public uint RevealFromIndex
                {
                    get { return base.GetUInt(nameof(RevealFromIndex)); }
                    set { base.SetValue(nameof(RevealFromIndex), value); }
                }

                /// <summary>
                /// Optional ITextScroller entity under "text_scroller__9", the highest suffix in
                /// Element; the TextScroller class near the end of this file implements that
                /// interface.
                /// </summary>
                public ISlide.Types.IElement.Types.ITextScroller? TextScroller
                {
                    get { return base.GetEntity<ISlide.Types.IElement.Types.ITextScroller>(nameof(TextScroller)); }
                    set { base.SetEntity(nameof(TextScroller), value); }
                }

                /// <summary>
                /// Builds DataLinks and Childbuilds once, after the base constructor has taken
                /// enableCRDT. The other seven properties need no setup here because they reach
                /// storage only through the base accessors.
                /// </summary>
                public Element(bool enableCRDT) : base(enableCRDT)
                {
                    DataLinks = base.CreateArray<ISlide.Types.IElement.Types.IDataLink>(nameof(DataLinks));
                    Childbuilds
                        = base.CreateArray<ISlide.Types.IElement.Types.IChildBuild>(nameof(Childbuilds));
                }

                /// <summary>
                /// Name-to-key table for Element's nine properties: "Info" returns "info__4".
                /// Unlisted names, and null, throw InvalidOperationException, so any new property
                /// needs an arm here and its mirror in KeyToPropName.
                /// </summary>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(_Element) => "element__1",
                        nameof(BuildIn) => "build_in__2",
                        nameof(BuildOut) => "build_out__3",
                        nameof(Info) => "info__4",
                        nameof(RevealType) => "reveal_type__5",
                        nameof(DataLinks) => "data_links__6",
                        nameof(Childbuilds) => "childBuilds__7",
                        nameof(RevealFromIndex) => "reveal_from_index__8",
                        nameof(TextScroller) => "text_scroller__9",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <summary>
                /// Inverse of PropNameToKey, null for anything unlisted. "reveal_type__5" returns
                /// "RevealType", while "build_in__3" returns null because the suffix must match as
                /// well as the text before it.
                /// </summary>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "element__1" => nameof(_Element),
                        "build_in__2" => nameof(BuildIn),
                        "build_out__3" => nameof(BuildOut),
                        "info__4" => nameof(Info),
                        "reveal_type__5" => nameof(RevealType),
                        "data_links__6" => nameof(DataLinks),
                        "childBuilds__7" => nameof(Childbuilds),
                        "reveal_from_index__8" => nameof(RevealFromIndex),
                        "text_scroller__9" => nameof(TextScroller),
                        _ => null
                    };
                }

                public partial class Types
                {
                    internal partial class Build : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IBuild
                    {
                        /// <summary>
                        /// The build's own identifier under "uuid__1". Elementuuid below is a
                        /// second, independent IUUID; nothing here checks that the two differ.
                        /// </summary>
                        public IUUID? Uuid
                        {
                            get { return base.GetEntity<IUUID>(nameof(Uuid)); }
                            set { base.SetEntity(nameof(Uuid), value); }
                        }

                        /// <summary>
                        /// UUID under "elementUUID__2", with uppercase UUID inside the key. This
                        /// class neither looks it up among Slide.Elements nor checks it in any way.
                        /// </summary>
                        public IUUID? Elementuuid
                        {
                            get { return base.GetEntity<IUUID>(nameof(Elementuuid)); }
                            set { base.SetEntity(nameof(Elementuuid), value); }
                        }

                        /// <summary>
                        /// Start enum of type IBuild.Types.Start under "start__3". ChildBuild
                        /// reuses the same enum type but under a key of its own.
                        /// </summary>
                        public ISlide.Types.IElement.Types.IBuild.Types.Start Start
                        {
                            get { return base.GetEnum<ISlide.Types.IElement.Types.IBuild.Types.Start>(nameof(Start)); }
                            set { base.SetEnum(nameof(Start), value); }
                        }

                        /// <summary>
                        /// Double under "delayTime__4". The setter forwards any double, negative
                        /// values and NaN included, with no check, and this class states no unit
                        /// for it.
                        /// </summary>
                        public double Delaytime
                        {
                            get { return base.GetDouble(nameof(Delaytime)); }
                            set { base.SetValue(nameof(Delaytime), value); }
                        }

                        /// <summary>
                        /// Optional ITransition entity under "transition__5", the last of Build's
                        /// five keys.
                        /// </summary>
                        public ITransition? Transition
                        {
                            get { return base.GetEntity<ITransition>(nameof(Transition)); }
                            set { base.SetEntity(nameof(Transition), value); }
                        }

                        /// <summary>
                        /// Build has no array or union members, so only the base constructor runs
                        /// with enableCRDT; all five properties are reached through the base
                        /// accessors.
                        /// </summary>
                        public Build(bool enableCRDT) : base(enableCRDT)
                        {
                        }

                        /// <summary>
                        /// Five arms; "Delaytime" returns "delayTime__4". Keys in this class mix
                        /// snake_case and camelCase, and each must be kept exactly as written.
                        /// </summary>
                        protected override string PropNameToKey(string propName)
                        {
                            return propName switch
                            {
                                nameof(Uuid) => "uuid__1",
                                nameof(Elementuuid) => "elementUUID__2",
                                nameof(Start) => "start__3",
                                nameof(Delaytime) => "delayTime__4",
                                nameof(Transition) => "transition__5",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <summary>
                        /// Mirror of PropNameToKey: "elementUUID__2" returns "Elementuuid", while
                        /// "element_uuid__2" returns null because the match is exact.
                        /// </summary>
                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                "uuid__1" => nameof(Uuid),
                                "elementUUID__2" => nameof(Elementuuid),
                                "start__3" => nameof(Start),
                                "delayTime__4" => nameof(Delaytime),
                                "transition__5" => nameof(Transition),
                                _ => null
                            };
                        }

                        public partial class Types
                        {
                        }
                    }

                    internal partial class ChildBuild : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IChildBuild
                    {
                        /// <summary>
                        /// Identifier under "uuid__1", the same key string Build uses. Each class
                        /// keeps its own table, so equal key strings in different classes do not
                        /// interfere.
                        /// </summary>
                        public IUUID? Uuid
                        {
                            get { return base.GetEntity<IUUID>(nameof(Uuid)); }
                            set { base.SetEntity(nameof(Uuid), value); }
                        }

                        /// <summary>
                        /// Reuses Build's Start enum but maps to "start__2", not Build's
                        /// "start__3". Keys therefore cannot be copied from Build to ChildBuild by
                        /// property name.
                        /// </summary>
                        public ISlide.Types.IElement.Types.IBuild.Types
                            .Start Start
                        {
                            get
                            {
                                return base.GetEnum<ISlide.Types.IElement.Types.IBuild.Types.Start>(nameof(Start));
                            }
                            set { base.SetEnum(nameof(Start), value); }
                        }

                        /// <summary>
                        /// Double under "delayTime__3", one suffix lower than Build's; like
                        /// Build.Delaytime it is not range-checked.
                        /// </summary>
                        public double Delaytime
                        {
                            get { return base.GetDouble(nameof(Delaytime)); }
                            set { base.SetValue(nameof(Delaytime), value); }
                        }

                        /// <summary>
                        /// Unsigned index under "index__4". The uint type rules out negative
                        /// values, but nothing here checks the index against any array length.
                        /// </summary>
                        public uint Index
                        {
                            get { return base.GetUInt(nameof(Index)); }
                            set { base.SetValue(nameof(Index), value); }
                        }

                        /// <summary>
                        /// No array or union members, so the body is empty and enableCRDT goes
                        /// straight to the base.
                        /// </summary>
                        public ChildBuild(bool enableCRDT) : base(enableCRDT)
                        {
                        }

                        /// <summary>
                        /// Four arms; "Index" returns "index__4", anything else throws
                        /// InvalidOperationException.
                        /// </summary>
                        protected override string PropNameToKey(string propName)
                        {
                            return propName switch
                            {
                                nameof(Uuid) => "uuid__1",
                                nameof(Start) => "start__2",
                                nameof(Delaytime) => "delayTime__3",
                                nameof(Index) => "index__4",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <summary>
                        /// Four keys back to names; "start__3" returns null here even though
                        /// Build's table accepts it.
                        /// </summary>
                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                "uuid__1" => nameof(Uuid),
                                "start__2" => nameof(Start),
                                "delayTime__3" => nameof(Delaytime),
                                "index__4" => nameof(Index),
                                _ => null
                            };
                        }
                    }

                    internal partial class DataLink : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink
                    {
                        /// <summary>
                        /// The link's whole payload: a get-only union whose members are the link
                        /// kinds listed in PropertyTypeUnion below. The union object is fixed for
                        /// the link's life, and changes go through its members.
                        /// </summary>
                        public ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion PropertyType { get; }

                        /// <summary>
                        /// CreateUnion is given the concrete class by its full nested path while
                        /// the property exposes only the interface. Spelling the path out keeps the
                        /// choice explicit; two classes in this file share the name TextTypeUnion,
                        /// so short names can be ambiguous.
                        /// </summary>
                        public DataLink(bool enableCRDT) : base(enableCRDT)
                        {
                            PropertyType
                                = base.CreateUnion<Slide.Types.Element.Types.DataLink.Types.PropertyTypeUnion>
                                    (nameof(PropertyType));
                        }

                        /// <summary>
                        /// The union key "PropertyType__union" follows another pattern than the
                        /// numbered keys: property name, then "__union". Any other name throws.
                        /// </summary>
                        protected override string PropNameToKey(string propName)
                        {
                            return propName switch
                            {
                                nameof(PropertyType) => "PropertyType__union",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <summary>
                        /// Only "PropertyType__union" maps back. Member keys of the union, such as
                        /// "ticker__1", return null here because they belong to PropertyTypeUnion's
                        /// own table.
                        /// </summary>
                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                "PropertyType__union" => nameof(PropertyType),
                                _ => null
                            };
                        }

                        public partial class Types
                        {
                            internal partial class RSSFeed : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IRSSFeed
                            {
                                /// <summary>
                                /// Feed address as a nullable IURL entity under "url__1"; this
                                /// class does not validate it.
                                /// </summary>
                                public IURL? Url
                                {
                                    get { return base.GetEntity<IURL>(nameof(Url)); }
                                    set { base.SetEntity(nameof(Url), value); }
                                }

                                /// <summary>
                                /// Enum of type IRSSFeed.Types.ContentType under "content__2". It
                                /// is a different enum type from the ContentType nested in the
                                /// ticker's IRSSType, although both use the key "content__2".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types
                                    .IRSSFeed.Types.ContentType Content
                                {
                                    get
                                    {
                                        return base.GetEnum<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IRSSFeed.Types.ContentType>(nameof(Content));
                                    }
                                    set { base.SetEnum(nameof(Content), value); }
                                }

                                /// <summary>
                                /// String under "text_delimiter__3", declared non-nullable, unlike
                                /// TimerText.TimerName.
                                /// </summary>
                                public string TextDelimiter
                                {
                                    get { return base.GetString(nameof(TextDelimiter)); }
                                    set { base.SetValue(nameof(TextDelimiter), value); }
                                }

                                /// <summary>
                                /// RSSFeed has only entity, enum and string members, so nothing is
                                /// created here.
                                /// </summary>
                                public RSSFeed(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// Three arms; "TextDelimiter" returns "text_delimiter__3".
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(Url) => "url__1",
                                        nameof(Content) => "content__2",
                                        nameof(TextDelimiter) => "text_delimiter__3",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// Three keys back; "text_delimiter__7", Ticker's key for a
                                /// property of the same name, returns null here.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "url__1" => nameof(Url),
                                        "content__2" => nameof(Content),
                                        "text_delimiter__3" => nameof(TextDelimiter),
                                        _ => null
                                    };
                                }

                                public partial class Types
                                {
                                }
                            }

                            internal partial class FileFeed : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IFileFeed
                            {
                                /// <summary>
                                /// The only member, an IURL under "url__1". Unlike RSSFeed, this
                                /// kind carries no content or delimiter settings.
                                /// </summary>
                                public IURL? Url
                                {
                                    get { return base.GetEntity<IURL>(nameof(Url)); }
                                    set { base.SetEntity(nameof(Url), value); }
                                }

                                /// <summary>
                                /// Empty body; FileFeed's single member is an entity reached
                                /// through the base accessors.
                                /// </summary>
                                public FileFeed(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// One arm: "Url" gives "url__1"; every other name throws.
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(Url) => "url__1",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// One key: "url__1" gives "Url"; every other key, null included,
                                /// gives null.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "url__1" => nameof(Url),
                                        _ => null
                                    };
                                }
                            }

                            internal partial class Ticker : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.ITicker
                            {
                                /// <summary>
                                /// Nested union over the ticker's source, with text, RSS and file
                                /// members, created once in the constructor and stored under
                                /// "SourceType__union".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceTypeUnion SourceType { get; }

                                /// <summary>
                                /// Double under "play_rate__4"; the setter accepts zero, negative
                                /// values and NaN without checks.
                                /// </summary>
                                public double PlayRate
                                {
                                    get { return base.GetDouble(nameof(PlayRate)); }
                                    set { base.SetValue(nameof(PlayRate), value); }
                                }

                                /// <summary>
                                /// Bool under "should_loop__5". LoopDelay below keeps its value
                                /// whether this flag is true or false.
                                /// </summary>
                                public bool ShouldLoop
                                {
                                    get { return base.GetBool(nameof(ShouldLoop)); }
                                    set { base.SetValue(nameof(ShouldLoop), value); }
                                }

                                /// <summary>
                                /// Double under "loop_delay__6", not range-checked.
                                /// </summary>
                                public double LoopDelay
                                {
                                    get { return base.GetDouble(nameof(LoopDelay)); }
                                    set { base.SetValue(nameof(LoopDelay), value); }
                                }

                                /// <summary>
                                /// String under "text_delimiter__7". It has the same property name
                                /// as RSSFeed.TextDelimiter but a different key, so the two are not
                                /// interchangeable at the key level.
                                /// </summary>
                                public string TextDelimiter
                                {
                                    get { return base.GetString(nameof(TextDelimiter)); }
                                    set { base.SetValue(nameof(TextDelimiter), value); }
                                }

                                /// <summary>
                                /// Creates the SourceType union through its full nested path; that
                                /// is the only setup Ticker needs beyond the base constructor.
                                /// </summary>
                                public Ticker(bool enableCRDT) : base(enableCRDT)
                                {
                                    SourceType = base.CreateUnion<Slide.Types.Element.Types.DataLink.Types.Ticker.Types.SourceTypeUnion>(nameof(SourceType));
                                }

                                /// <summary>
                                /// Ticker's own keys run from suffix 4 to 7 and its union key has
                                /// no number; the SourceTypeUnion members use suffixes 1 to 3 in
                                /// their own table, so the two ranges do not overlap. Example:
                                /// "LoopDelay" returns "loop_delay__6".
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(PlayRate) => "play_rate__4",
                                        nameof(ShouldLoop) => "should_loop__5",
                                        nameof(LoopDelay) => "loop_delay__6",
                                        nameof(TextDelimiter) => "text_delimiter__7",
                                        nameof(SourceType) => "SourceType__union",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// Reverse of the table above. "rss_type__2" returns null here
                                /// because that key lives in SourceTypeUnion's table, not Ticker's.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "play_rate__4" => nameof(PlayRate),
                                        "should_loop__5" => nameof(ShouldLoop),
                                        "loop_delay__6" => nameof(LoopDelay),
                                        "text_delimiter__7" => nameof(TextDelimiter),
                                        "SourceType__union" => nameof(SourceType),
                                        _ => null
                                    };
                                }

                                public partial class Types
                                {
                                    internal partial class TextType : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ITextType
                                    {
                                        /// <summary>
                                        /// The ticker text itself, a non-nullable string under
                                        /// "text__1" and TextType's only member.
                                        /// </summary>
                                        public string Text
                                        {
                                            get { return base.GetString(nameof(Text)); }
                                            set { base.SetValue(nameof(Text), value); }
                                        }

                                        /// <summary>
                                        /// Nothing to create; enableCRDT goes straight to the base.
                                        /// </summary>
                                        public TextType(bool enableCRDT) : base(enableCRDT)
                                        {
                                        }

                                        /// <summary>
                                        /// One arm: "Text" to "text__1".
                                        /// </summary>
                                        protected override string PropNameToKey(string propName)
                                        {
                                            return propName switch
                                            {
                                                nameof(Text) => "text__1",
                                                _ => throw new InvalidOperationException("Unknown property name")
                                            };
                                        }

                                        /// <summary>
                                        /// One key back: "text__1" to "Text"; null for anything
                                        /// else.
                                        /// </summary>
                                        protected override string? KeyToPropName(string key)
                                        {
                                            return key switch
                                            {
                                                "text__1" => nameof(Text),
                                                _ => null
                                            };
                                        }
                                    }

                                    internal partial class RSSType : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRSSType
                                    {
                                        /// <summary>
                                        /// Source address under "url__1", a nullable IURL entity.
                                        /// </summary>
                                        public IURL? Url
                                        {
                                            get { return base.GetEntity<IURL>(nameof(Url)); }
                                            set { base.SetEntity(nameof(Url), value); }
                                        }

                                        /// <summary>
                                        /// Enum of type IRSSType.Types.ContentType under
                                        /// "content__2". It is not the same enum type as
                                        /// RSSFeed.Content, even though the key string is
                                        /// identical, so values cannot be assigned across without a
                                        /// conversion.
                                        /// </summary>
                                        public ISlide.Types.IElement.Types
                                            .IDataLink.Types.ITicker.Types
                                            .IRSSType.Types.ContentType Content
                                        {
                                            get
                                            {
                                                return base
                                                    .GetEnum<ISlide.Types.IElement.Types.IDataLink.Types
                                                        .ITicker.Types.IRSSType.Types.ContentType>(nameof(Content));
                                            }
                                            set { base.SetEnum(nameof(Content), value); }
                                        }

                                        /// <summary>
                                        /// Empty body; RSSType has no array or union members.
                                        /// </summary>
                                        public RSSType(bool enableCRDT) : base(enableCRDT)
                                        {
                                        }

                                        /// <summary>
                                        /// Two arms; "Content" returns "content__2".
                                        /// </summary>
                                        protected override string PropNameToKey(string propName)
                                        {
                                            return propName switch
                                            {
                                                nameof(Url) => "url__1",
                                                nameof(Content) => "content__2",
                                                _ => throw new InvalidOperationException("Unknown property name")
                                            };
                                        }

                                        /// <summary>
                                        /// Two keys back; anything else gives null.
                                        /// </summary>
                                        protected override string? KeyToPropName(string key)
                                        {
                                            return key switch
                                            {
                                                "url__1" => nameof(Url),
                                                "content__2" => nameof(Content),
                                                _ => null
                                            };
                                        }

                                        public partial class Types
                                        {
                                        }
                                    }

                                    internal partial class FileType : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IFileType
                                    {
                                        /// <summary>
                                        /// Only member, an IURL under "url__1". FileType has the
                                        /// same shape as FileFeed but implements the ticker's
                                        /// IFileType interface instead.
                                        /// </summary>
                                        public IURL? Url
                                        {
                                            get { return base.GetEntity<IURL>(nameof(Url)); }
                                            set { base.SetEntity(nameof(Url), value); }
                                        }

                                        /// <summary>
                                        /// Empty body, as in the other single-member kinds.
                                        /// </summary>
                                        public FileType(bool enableCRDT) : base(enableCRDT)
                                        {
                                        }

                                        /// <summary>
                                        /// One arm, "Url" to "url__1".
                                        /// </summary>
                                        protected override string PropNameToKey(string propName)
                                        {
                                            return propName switch
                                            {
                                                nameof(Url) => "url__1",
                                                _ => throw new InvalidOperationException("Unknown property name")
                                            };
                                        }

                                        /// <summary>
                                        /// One key back, null otherwise.
                                        /// </summary>
                                        protected override string? KeyToPropName(string key)
                                        {
                                            return key switch
                                            {
                                                "url__1" => nameof(Url),
                                                _ => null
                                            };
                                        }
                                    }

                                    /// <summary>
                                    /// Tagged union for the ticker source. It derives from
                                    /// UnionFieldBase with SourceTypeType as its tag enum, has
                                    /// three entity members with their own keys, and adds
                                    /// PropNameToType, an override the entity classes lack. It is
                                    /// public while the entity classes are internal.
                                    /// </summary>
                                    public class SourceTypeUnion
                                        : EntityFramework.Impl.UnionFieldBase<ISlide.Types.IElement.Types
                                            .IDataLink.Types.ITicker.Types.ISourceTypeUnion.SourceTypeType>,
                                            ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types
                                            .ISourceTypeUnion
                                    {
                                        /// <summary>
                                        /// Text source member under "text_type__1", read and
                                        /// written like an entity property but through the union
                                        /// base.
                                        /// </summary>
                                        public ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types
                                            .ITextType? TextType
                                        {
                                            get
                                            {
                                                return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                                    .ITicker.Types.ITextType>(nameof(TextType));
                                            }
                                            set { base.SetEntity(nameof(TextType), value); }
                                        }

                                        /// <summary>
                                        /// RSS source member under "rss_type__2". The property is
                                        /// spelled RssType while its class is RSSType; nameof gives
                                        /// "RssType", and that is the string all three tables use.
                                        /// </summary>
                                        public ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types
                                            .IRSSType? RssType
                                        {
                                            get
                                            {
                                                return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                                    .ITicker
                                                    .Types.IRSSType>(nameof(RssType));
                                            }
                                            set { base.SetEntity(nameof(RssType), value); }
                                        }

                                        /// <summary>
                                        /// File source member under "file_type__3". Inside this
                                        /// union the simple name FileType refers to this property,
                                        /// and nameof(FileType) yields "FileType" as the tables
                                        /// expect.
                                        /// </summary>
                                        public ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types
                                            .IFileType? FileType
                                        {
                                            get
                                            {
                                                return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                                    .ITicker.Types
                                                    .IFileType>(nameof(FileType));
                                            }
                                            set { base.SetEntity(nameof(FileType), value); }
                                        }

                                        /// <summary>
                                        /// Parameterless, unlike the entity constructors, so no
                                        /// enableCRDT flag is involved. It hands the base
                                        /// SourceTypeType.None and the string "__tag", which
                                        /// differs from every member key in this class.
                                        /// </summary>
                                        public SourceTypeUnion() : base(ISlide.Types.IElement.Types.IDataLink.Types
                                            .ITicker.Types.ISourceTypeUnion.SourceTypeType.None, "__tag")
                                        {
                                        }

                                        /// <summary>
                                        /// Three arms; "TextType" returns "text_type__1", and
                                        /// unlisted names throw.
                                        /// </summary>
                                        protected override string PropNameToKey(string propName)
                                        {
                                            return propName switch
                                            {
                                                nameof(TextType) => "text_type__1",
                                                nameof(RssType) => "rss_type__2",
                                                nameof(FileType) => "file_type__3",
                                                _ => throw new InvalidOperationException("Unknown property name")
                                            };
                                        }

                                        /// <summary>
                                        /// Three keys back; "SourceType__union", the key under
                                        /// which Ticker holds this union, returns null here.
                                        /// </summary>
                                        protected override string? KeyToPropName(string key)
                                        {
                                            return key switch
                                            {
                                                "text_type__1" => nameof(TextType),
                                                "rss_type__2" => nameof(RssType),
                                                "file_type__3" => nameof(FileType),
                                                _ => null
                                            };
                                        }

                                        /// <summary>
                                        /// Maps each member name to its case in SourceTypeType:
                                        /// "RssType" gives SourceTypeType.RssType. None never comes
                                        /// out of this method and appears only in the constructor.
                                        /// Unlisted names throw, so a new member needs arms here,
                                        /// in PropNameToKey and in KeyToPropName.
                                        /// </summary>
                                        protected override ISlide.Types.IElement.Types.IDataLink.Types
                                            .ITicker.Types.ISourceTypeUnion.SourceTypeType PropNameToType(string propName)
                                        {
                                            return propName switch
                                            {
                                                nameof(TextType) => ISlide.Types.IElement.Types.IDataLink.Types
                                                    .ITicker.Types.ISourceTypeUnion.SourceTypeType.TextType,
                                                nameof(RssType) => ISlide.Types.IElement.Types.IDataLink.Types
                                                    .ITicker.Types.ISourceTypeUnion.SourceTypeType.RssType,
                                                nameof(FileType) => ISlide.Types.IElement.Types.IDataLink.Types
                                                    .ITicker.Types.ISourceTypeUnion.SourceTypeType.FileType,
                                                _ => throw new InvalidOperationException("Unknown property name")
                                            };
                                        }
                                    }
                                }
                            }

                            internal partial class AlternateElementText : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText
                            {
                                /// <summary>
                                /// UUID of another element under "other_element_uuid__1". Nothing
                                /// here resolves it or checks that it differs from the element
                                /// holding this link.
                                /// </summary>
                                public IUUID? OtherElementUuid
                                {
                                    get { return base.GetEntity<IUUID>(nameof(OtherElementUuid)); }
                                    set { base.SetEntity(nameof(OtherElementUuid), value); }
                                }

                                /// <summary>
                                /// Name string under "other_element_name__2", stored next to the
                                /// UUID; this class does not keep the two in agreement.
                                /// </summary>
                                public string OtherElementName
                                {
                                    get { return base.GetString(nameof(OtherElementName)); }
                                    set { base.SetValue(nameof(OtherElementName), value); }
                                }

                                /// <summary>
                                /// Unsigned value under "text_transform_options__3", stored apart
                                /// from the enum TextTransform below; setting one leaves the other
                                /// as it was.
                                /// </summary>
                                public uint TextTransformOptions
                                {
                                    get { return base.GetUInt(nameof(TextTransformOptions)); }
                                    set { base.SetValue(nameof(TextTransformOptions), value); }
                                }

                                /// <summary>
                                /// Enum of type TextTransformOption under "text_transform__4".
                                /// SlideText.ElementTextTransform reuses this same enum type.
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types
                                    .IAlternateElementText.Types.TextTransformOption TextTransform
                                {
                                    get
                                    {
                                        return base.GetEnum<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IAlternateElementText.Types.TextTransformOption>(nameof(TextTransform));
                                    }
                                    set { base.SetEnum(nameof(TextTransform), value); }
                                }

                                /// <summary>
                                /// Empty body; all four members are reached through the base
                                /// accessors.
                                /// </summary>
                                public AlternateElementText(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// Four arms. "TextTransformOptions" returns
                                /// "text_transform_options__3" and "TextTransform" returns
                                /// "text_transform__4": the names differ only by a trailing s, so a
                                /// typo picks the other key rather than throwing.
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(OtherElementUuid) => "other_element_uuid__1",
                                        nameof(OtherElementName) => "other_element_name__2",
                                        nameof(TextTransformOptions) => "text_transform_options__3",
                                        nameof(TextTransform) => "text_transform__4",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// Four keys back; unknown keys give null.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "other_element_uuid__1" => nameof(OtherElementUuid),
                                        "other_element_name__2" => nameof(OtherElementName),
                                        "text_transform_options__3" => nameof(TextTransformOptions),
                                        "text_transform__4" => nameof(TextTransform),
                                        _ => null
                                    };
                                }

                                public partial class Types
                                {
                                }
                            }

                            internal partial class RALVAVIAText : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.ICCLIText
                            {
                                /// <summary>
                                /// Link kind with no properties at all. It implements ICCLIText,
                                /// and PropertyTypeUnion holds it under the member RalvaviaText
                                /// with key "ralvavia_text__14".
                                /// </summary>
                                public RALVAVIAText(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// No property names exist here, so every call throws
                                /// InvalidOperationException whatever the input.
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    throw new InvalidOperationException("Unknown property name");
                                }

                                /// <summary>
                                /// Every key, null included, yields null.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return null;
                                }
                            }

                            internal partial class ColorTrigger : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger
                            {
                                /// <summary>
                                /// Double under "time__1". The setter does not check range, and
                                /// this class sets no order among the triggers in an array.
                                /// </summary>
                                public double Time
                                {
                                    get { return base.GetDouble(nameof(Time)); }
                                    set { base.SetValue(nameof(Time), value); }
                                }

                                /// <summary>
                                /// Nullable IColor entity under "color__2".
                                /// </summary>
                                public IColor? Color
                                {
                                    get { return base.GetEntity<IColor>(nameof(Color)); }
                                    set { base.SetEntity(nameof(Color), value); }
                                }

                                /// <summary>
                                /// Empty body. ColorTrigger owns no array itself; TimerText,
                                /// VideoCountdown and AudioCountdown each hold an array of it.
                                /// </summary>
                                public ColorTrigger(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// Two arms; "Color" returns "color__2".
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(Time) => "time__1",
                                        nameof(Color) => "color__2",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// Two keys back; "color__1" gives null because the suffixes are
                                /// part of the match.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "time__1" => nameof(Time),
                                        "color__2" => nameof(Color),
                                        _ => null
                                    };
                                }
                            }

                            internal partial class TimerText : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.ITimerText
                            {
                                /// <summary>
                                /// Timer identifier under "timer_uuid__1"; this class does not
                                /// resolve it.
                                /// </summary>
                                public IUUID? TimerUuid
                                {
                                    get { return base.GetEntity<IUUID>(nameof(TimerUuid)); }
                                    set { base.SetEntity(nameof(TimerUuid), value); }
                                }

                                /// <summary>
                                /// Declared string?, unlike most string properties in this file,
                                /// and read with the same GetString under "timer_name__2", so
                                /// readers should allow for null.
                                /// </summary>
                                public string? TimerName
                                {
                                    get { return base.GetString(nameof(TimerName)); }
                                    set { base.SetValue(nameof(TimerName), value); }
                                }

                                /// <summary>
                                /// ITimer.Types.IFormat entity under "timer_format__3".
                                /// TimerFormatString below is stored under a separate key, and this
                                /// class does not keep the two in step.
                                /// </summary>
                                public ITimer.Types.IFormat? TimerFormat
                                {
                                    get { return base.GetEntity<ITimer.Types.IFormat>(nameof(TimerFormat)); }
                                    set { base.SetEntity(nameof(TimerFormat), value); }
                                }

                                /// <summary>
                                /// Format string under "timer_format_string__4"; no parsing happens
                                /// here.
                                /// </summary>
                                public string TimerFormatString
                                {
                                    get { return base.GetString(nameof(TimerFormatString)); }
                                    set { base.SetValue(nameof(TimerFormatString), value); }
                                }

                                /// <summary>
                                /// Array of ColorTrigger entries under "color_triggers__5".
                                /// VideoCountdown and AudioCountdown use the same element type
                                /// under "color_triggers__3".
                                /// </summary>
                                public EntityFramework.IArrayField<ISlide.Types.IElement.Types.IDataLink.Types
                                    .IColorTrigger> ColorTriggers
                                { get; }

                                /// <summary>
                                /// Creates ColorTriggers once; the other four properties need no
                                /// setup.
                                /// </summary>
                                public TimerText(bool enableCRDT) : base(enableCRDT)
                                {
                                    ColorTriggers = base.CreateArray<ISlide.Types.IElement.Types.IDataLink.Types
                                        .IColorTrigger>(nameof(ColorTriggers));
                                }

                                /// <summary>
                                /// Five arms; "TimerFormatString" returns "timer_format_string__4".
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(TimerUuid) => "timer_uuid__1",
                                        nameof(TimerName) => "timer_name__2",
                                        nameof(TimerFormat) => "timer_format__3",
                                        nameof(TimerFormatString) => "timer_format_string__4",
                                        nameof(ColorTriggers) => "color_triggers__5",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// Five keys back; "color_triggers__3", the key VideoCountdown
                                /// uses, returns null here.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "timer_uuid__1" => nameof(TimerUuid),
                                        "timer_name__2" => nameof(TimerName),
                                        "timer_format__3" => nameof(TimerFormat),
                                        "timer_format_string__4" => nameof(TimerFormatString),
                                        "color_triggers__5" => nameof(ColorTriggers),
                                        _ => null
                                    };
                                }
                            }

                            internal partial class ClockText : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IClockText
                            {
                                /// <summary>
                                /// Format string under "clock_format_string__1"; not parsed in this
                                /// class.
                                /// </summary>
                                public string ClockFormatString
                                {
                                    get { return base.GetString(nameof(ClockFormatString)); }
                                    set { base.SetValue(nameof(ClockFormatString), value); }
                                }

                                /// <summary>
                                /// IClock.Types.IFormat entity under "format__5". The two keys in
                                /// this class use suffixes 1 and 5 with none between, so a suffix
                                /// is whatever the arm says, not a position.
                                /// </summary>
                                public IClock.Types.IFormat? Format
                                {
                                    get { return base.GetEntity<IClock.Types.IFormat>(nameof(Format)); }
                                    set { base.SetEntity(nameof(Format), value); }
                                }

                                /// <summary>
                                /// Empty body; neither member needs creating.
                                /// </summary>
                                public ClockText(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// Two arms; "Format" returns "format__5", not "format__2".
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(ClockFormatString) => "clock_format_string__1",
                                        nameof(Format) => "format__5",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// Two keys back; "format__2" gives null.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "clock_format_string__1" => nameof(ClockFormatString),
                                        "format__5" => nameof(Format),
                                        _ => null
                                    };
                                }
                            }

                            internal partial class ChordChart : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IChordChart
                            {
                                /// <summary>
                                /// Another link kind without settings. See RALVAVIAText: every property
                                /// name throws and every key reads as null.
                                /// </summary>
                                public ChordChart(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// The body has no switch, so no property name can succeed. Adding
                                /// a property to ChordChart means replacing this with a switch like
                                /// the one in every class that has members.
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    throw new InvalidOperationException("Unknown property name");
                                }

                                /// <summary>
                                /// Constant null; once a key exists it needs a switch arm here that
                                /// mirrors PropNameToKey.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return null;
                                }
                            }

                            internal partial class OutputScreen : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen
                            {
                                /// <summary>
                                /// Screen identifier under "screen_id__1". The key says "screen_id"
                                /// where other UUID keys in this file say "uuid", so it cannot be
                                /// guessed from the pattern.
                                /// </summary>
                                public IUUID? ScreenId
                                {
                                    get { return base.GetEntity<IUUID>(nameof(ScreenId)); }
                                    set { base.SetEntity(nameof(ScreenId), value); }
                                }

                                /// <summary>
                                /// String under "screen_name__2"; not kept in step with ScreenId
                                /// here.
                                /// </summary>
                                public string ScreenName
                                {
                                    get { return base.GetString(nameof(ScreenName)); }
                                    set { base.SetValue(nameof(ScreenName), value); }
                                }

                                /// <summary>
                                /// Empty body; both members are reached through base accessors.
                                /// </summary>
                                public OutputScreen(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// Two arms; "ScreenName" returns "screen_name__2".
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(ScreenId) => "screen_id__1",
                                        nameof(ScreenName) => "screen_name__2",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// Two keys back; unknown keys give null.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "screen_id__1" => nameof(ScreenId),
                                        "screen_name__2" => nameof(ScreenName),
                                        _ => null
                                    };
                                }
                            }

                            internal partial class PCOLive : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IPCOLive
                            {
                                /// <summary>
                                /// Enum under "theme__2". The property shares its name with its
                                /// enum type, Types.Theme, and nameof(Theme) still yields "Theme".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.IPCOLive
                                    .Types.Theme Theme
                                {
                                    get
                                    {
                                        return base.GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IPCOLive
                                            .Types.Theme>(nameof(Theme));
                                    }
                                    set { base.SetEnum(nameof(Theme), value); }
                                }

                                /// <summary>
                                /// Enum under "countdown_type__3", with the same name-equals-type
                                /// arrangement as Theme.
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types
                                    .IPCOLive.Types.CountdownType CountdownType
                                {
                                    get
                                    {
                                        return base.GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IPCOLive
                                            .Types.CountdownType>(nameof(CountdownType));
                                    }
                                    set { base.SetEnum(nameof(CountdownType), value); }
                                }

                                /// <summary>
                                /// Empty body; both members are enums.
                                /// </summary>
                                public PCOLive(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// PCOLive's keys start at suffix 2, and no key here ends in "__1".
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(Theme) => "theme__2",
                                        nameof(CountdownType) => "countdown_type__3",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// Two keys back; "theme__1" gives null.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "theme__2" => nameof(Theme),
                                        "countdown_type__3" => nameof(CountdownType),
                                        _ => null
                                    };
                                }

                                public partial class Types
                                {
                                }
                            }

                            internal partial class AlternateElementFill : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementFill
                            {
                                /// <summary>
                                /// UUID of another element under "other_element_uuid__1", the same
                                /// key string AlternateElementText and ElementVisibility use, each
                                /// in its own table.
                                /// </summary>
                                public IUUID? OtherElementUuid
                                {
                                    get { return base.GetEntity<IUUID>(nameof(OtherElementUuid)); }
                                    set { base.SetEntity(nameof(OtherElementUuid), value); }
                                }

                                /// <summary>
                                /// Name string under "other_element_name__2".
                                /// </summary>
                                public string OtherElementName
                                {
                                    get { return base.GetString(nameof(OtherElementName)); }
                                    set { base.SetValue(nameof(OtherElementName), value); }
                                }

                                /// <summary>
                                /// Empty body.
                                /// </summary>
                                public AlternateElementFill(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// Two arms; this kind has no transform settings, unlike
                                /// AlternateElementText.
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(OtherElementUuid) => "other_element_uuid__1",
                                        nameof(OtherElementName) => "other_element_name__2",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// Two keys back; "text_transform__4" gives null here.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "other_element_uuid__1" => nameof(OtherElementUuid),
                                        "other_element_name__2" => nameof(OtherElementName),
                                        _ => null
                                    };
                                }
                            }

                            internal partial class VisibilityLink
                                : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types
                                    .IVisibilityLink
                            {
                                /// <summary>
                                /// Array of conditions under "conditions__2". It is declared before
                                /// VisibilityCriterion but carries the higher suffix.
                                /// </summary>
                                public EntityFramework.IArrayField<ISlide.Types.IElement.Types.IDataLink.Types
                                    .IVisibilityLink.Types.ICondition> Conditions { get; }

                                /// <summary>
                                /// Enum under "visibility_criterion__1". This class only stores it;
                                /// how it combines the Conditions is not decided here.
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink
                                    .Types.VisibilityCriterion VisibilityCriterion
                                {
                                    get
                                    {
                                        return base
                                            .GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink
                                                .Types.VisibilityCriterion>(nameof(VisibilityCriterion));
                                    }
                                    set { base.SetEnum(nameof(VisibilityCriterion), value); }
                                }

                                /// <summary>
                                /// Creates Conditions once; VisibilityCriterion needs no setup.
                                /// </summary>
                                public VisibilityLink(bool enableCRDT) : base(enableCRDT)
                                {
                                    Conditions = base.CreateArray<ISlide.Types.IElement.Types.IDataLink.Types
                                        .IVisibilityLink.Types.ICondition>(nameof(Conditions));
                                }

                                /// <summary>
                                /// Two arms; "Conditions" returns "conditions__2".
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(VisibilityCriterion) => "visibility_criterion__1",
                                        nameof(Conditions) => "conditions__2",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// Two keys back; anything else gives null.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "visibility_criterion__1" => nameof(VisibilityCriterion),
                                        "conditions__2" => nameof(Conditions),
                                        _ => null
                                    };
                                }

                                public partial class Types
                                {
                                    internal partial class Condition : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition
                                    {
                                        /// <summary>
                                        /// Each condition holds one get-only union, ConditionType,
                                        /// whose members are the six condition kinds in
                                        /// ConditionTypeUnion below.
                                        /// </summary>
                                        public ISlide.Types.IElement.Types.IDataLink.Types
                                            .IVisibilityLink.Types.ICondition.Types.IConditionTypeUnion
                                            ConditionType
                                        { get; }

                                        /// <summary>
                                        /// Creates the union by its full nested path through
                                        /// VisibilityLink.Types.Condition.Types.
                                        /// </summary>
                                        public Condition(bool enableCRDT) : base(enableCRDT)
                                        {
                                            ConditionType
                                                = base.CreateUnion<Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition
                                                    .Types
                                                    .ConditionTypeUnion>(nameof(ConditionType));
                                        }

                                        /// <summary>
                                        /// Single arm mapping to "ConditionType__union".
                                        /// </summary>
                                        protected override string PropNameToKey(string propName)
                                        {
                                            return propName switch
                                            {
                                                nameof(ConditionType) => "ConditionType__union",
                                                _ => throw new InvalidOperationException("Unknown property name")
                                            };
                                        }

                                        /// <summary>
                                        /// Single key back. Member keys such as
                                        /// "timer_visibility__2" give null here because they belong
                                        /// to the union's own table.
                                        /// </summary>
                                        protected override string? KeyToPropName(string key)
                                        {
                                            return key switch
                                            {
                                                "ConditionType__union" => nameof(ConditionType),
                                                _ => null
                                            };
                                        }

                                        public partial class Types
                                        {
                                            internal partial class ElementVisibility : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility
                                            {
                                                /// <summary>
                                                /// UUID of another element under
                                                /// "other_element_uuid__1"; not resolved here.
                                                /// </summary>
                                                public IUUID? OtherElementUuid
                                                {
                                                    get { return base.GetEntity<IUUID>(nameof(OtherElementUuid)); }
                                                    set { base.SetEntity(nameof(OtherElementUuid), value); }
                                                }

                                                /// <summary>
                                                /// Name string under "other_element_name__2".
                                                /// </summary>
                                                public string OtherElementName
                                                {
                                                    get { return base.GetString(nameof(OtherElementName)); }
                                                    set { base.SetValue(nameof(OtherElementName), value); }
                                                }

                                                /// <summary>
                                                /// ElementVisibilityCriterion enum under
                                                /// "visibility_criterion__3". Each condition kind has
                                                /// its own criterion enum type, all exposed under the
                                                /// property name VisibilityCriterion.
                                                /// </summary>
                                                public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility.Types.ElementVisibilityCriterion VisibilityCriterion
                                                {
                                                    get
                                                    {
                                                        return base
                                                            .GetEnum<ISlide.Types.IElement.Types.IDataLink.Types
                                                                .IVisibilityLink.Types.ICondition.Types.IElementVisibility.Types.ElementVisibilityCriterion>(nameof(VisibilityCriterion));
                                                    }
                                                    set { base.SetEnum(nameof(VisibilityCriterion), value); }
                                                }

                                                /// <summary>
                                                /// Empty body; all three members are reached through
                                                /// base accessors.
                                                /// </summary>
                                                public ElementVisibility(bool enableCRDT) : base(enableCRDT)
                                                {
                                                }

                                                /// <summary>
                                                /// Three arms; "VisibilityCriterion" returns
                                                /// "visibility_criterion__3".
                                                /// </summary>
                                                protected override string PropNameToKey(string propName)
                                                {
                                                    return propName switch
                                                    {
                                                        nameof(OtherElementUuid) => "other_element_uuid__1",
                                                        nameof(OtherElementName) => "other_element_name__2",
                                                        nameof(VisibilityCriterion) => "visibility_criterion__3",
                                                        _ => throw new InvalidOperationException("Unknown property name")
                                                    };
                                                }

                                                /// <summary>
                                                /// Three keys back; "visibility_criterion__1", the
                                                /// key the single-member condition kinds use, gives
                                                /// null here.
                                                /// </summary>
                                                protected override string? KeyToPropName(string key)
                                                {
                                                    return key switch
                                                    {
                                                        "other_element_uuid__1" => nameof(OtherElementUuid),
                                                        "other_element_name__2" => nameof(OtherElementName),
                                                        "visibility_criterion__3" => nameof(VisibilityCriterion),
                                                        _ => null
                                                    };
                                                }

                                                public partial class Types
                                                {
                                                }
                                            }

                                            internal partial class TimerVisibility : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility
                                            {
                                                /// <summary>
                                                /// Timer identifier under "timer_uuid__1", the same
                                                /// key TimerText uses, in this class's own table.
                                                /// </summary>
                                                public IUUID? TimerUuid
                                                {
                                                    get { return base.GetEntity<IUUID>(nameof(TimerUuid)); }
                                                    set { base.SetEntity(nameof(TimerUuid), value); }
                                                }

                                                /// <summary>
                                                /// Nullable string under "timer_name__2", declared
                                                /// string? as in TimerText.
                                                /// </summary>
                                                public string? TimerName
                                                {
                                                    get { return base.GetString(nameof(TimerName)); }
                                                    set { base.SetValue(nameof(TimerName), value); }
                                                }

                                                /// <summary>
                                                /// TimerVisibilityCriterion enum under
                                                /// "visibility_criterion__3".
                                                /// </summary>
                                                public ISlide.Types.IElement.Types.IDataLink.Types
                                                    .IVisibilityLink.Types.ICondition.Types.ITimerVisibility.Types
                                                    .TimerVisibilityCriterion VisibilityCriterion
                                                {
                                                    get
                                                    {
                                                        return base.GetEnum<ISlide.Types.IElement.Types.IDataLink.Types
                                                            .IVisibilityLink.Types.ICondition.Types.ITimerVisibility
                                                            .Types.TimerVisibilityCriterion>(nameof(VisibilityCriterion));
                                                    }
                                                    set { base.SetEnum(nameof(VisibilityCriterion), value); }
                                                }

                                                /// <summary>
                                                /// Empty body.
                                                /// </summary>
                                                public TimerVisibility(bool enableCRDT) : base(enableCRDT)
                                                {
                                                }

                                                /// <summary>
                                                /// Three arms; "TimerUuid" returns "timer_uuid__1".
                                                /// </summary>
                                                protected override string PropNameToKey(string propName)
                                                {
                                                    return propName switch
                                                    {
                                                        nameof(TimerUuid) => "timer_uuid__1",
                                                        nameof(TimerName) => "timer_name__2",
                                                        nameof(VisibilityCriterion) => "visibility_criterion__3",
                                                        _ => throw new InvalidOperationException("Unknown property name")
                                                    };
                                                }

                                                /// <summary>
                                                /// Three keys back; anything else gives null.
                                                /// </summary>
                                                protected override string? KeyToPropName(string key)
                                                {
                                                    return key switch
                                                    {
                                                        "timer_uuid__1" => nameof(TimerUuid),
                                                        "timer_name__2" => nameof(TimerName),
                                                        "visibility_criterion__3" => nameof(VisibilityCriterion),
                                                        _ => null
                                                    };
                                                }

                                                public partial class Types
                                                {
                                                }
                                            }

                                            internal partial class VideoCountdownVisibility : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility
                                            {
                                                /// <summary>
                                                /// The only member: a
                                                /// VideoCountdownVisibilityCriterion enum under
                                                /// "visibility_criterion__1".
                                                /// </summary>
                                                public ISlide.Types.IElement.Types.IDataLink.Types
                                                    .IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility
                                                    .Types.VideoCountdownVisibilityCriterion VisibilityCriterion
                                                {
                                                    get
                                                    {
                                                        return base.GetEnum<ISlide.Types.IElement.Types.IDataLink.Types
                                                            .IVisibilityLink.Types.ICondition.Types
                                                            .IVideoCountdownVisibility
                                                            .Types.VideoCountdownVisibilityCriterion>(nameof(VisibilityCriterion));
                                                    }
                                                    set { base.SetEnum(nameof(VisibilityCriterion), value); }
                                                }

                                                /// <summary>
                                                /// Empty body; the single enum needs no setup.
                                                /// </summary>
                                                public VideoCountdownVisibility(bool enableCRDT) : base(enableCRDT)
                                                {
                                                }

                                                /// <summary>
                                                /// One arm; every other name throws.
                                                /// </summary>
                                                protected override string PropNameToKey(string propName)
                                                {
                                                    return propName switch
                                                    {
                                                        nameof(VisibilityCriterion) => "visibility_criterion__1",
                                                        _ => throw new InvalidOperationException("Unknown property name")
                                                    };
                                                }

                                                /// <summary>
                                                /// One key back; every other key gives null.
                                                /// </summary>
                                                protected override string? KeyToPropName(string key)
                                                {
                                                    return key switch
                                                    {
                                                        "visibility_criterion__1" => nameof(VisibilityCriterion),
                                                        _ => null
                                                    };
                                                }

                                                public partial class Types
                                                {
                                                }
                                            }

                                            internal partial class AudioCountdownVisibility : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility
                                            {
                                                /// <summary>
                                                /// The only member: an
                                                /// AudioCountdownVisibilityCriterion enum under
                                                /// "visibility_criterion__1", the same key string as
                                                /// VideoCountdownVisibility but a different enum
                                                /// type.
                                                /// </summary>
                                                public ISlide.Types.IElement.Types.IDataLink.Types
                                                    .IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility
                                                    .Types.AudioCountdownVisibilityCriterion VisibilityCriterion
                                                {
                                                    get
                                                    {
                                                        return base.GetEnum<ISlide.Types.IElement.Types.IDataLink.Types
                                                            .IVisibilityLink.Types.ICondition.Types
                                                            .IAudioCountdownVisibility
                                                            .Types.AudioCountdownVisibilityCriterion>(nameof(VisibilityCriterion));
                                                    }
                                                    set { base.SetEnum(nameof(VisibilityCriterion), value); }
                                                }

                                                /// <summary>
                                                /// Empty body.
                                                /// </summary>
                                                public AudioCountdownVisibility(bool enableCRDT) : base(enableCRDT)
                                                {
                                                }

                                                /// <summary>
                                                /// One arm.
                                                /// </summary>
                                                protected override string PropNameToKey(string propName)
                                                {
                                                    return propName switch
                                                    {
                                                        nameof(VisibilityCriterion) => "visibility_criterion__1",
                                                        _ => throw new InvalidOperationException("Unknown property name")
                                                    };
                                                }

                                                /// <summary>
                                                /// One key back.
                                                /// </summary>
                                                protected override string? KeyToPropName(string key)
                                                {
                                                    return key switch
                                                    {
                                                        "visibility_criterion__1" => nameof(VisibilityCriterion),
                                                        _ => null
                                                    };
                                                }

                                                public partial class Types
                                                {
                                                }
                                            }

                                            internal partial class CaptureSessionVisibility : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility
                                            {
                                                /// <summary>
                                                /// The only member: a
                                                /// CaptureSessionVisibilityCriterion enum under
                                                /// "visibility_criterion__1".
                                                /// </summary>
                                                public ISlide.Types.IElement.Types.IDataLink.Types
                                                    .IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility
                                                    .Types.CaptureSessionVisibilityCriterion VisibilityCriterion
                                                {
                                                    get
                                                    {
                                                        return base.GetEnum<ISlide.Types.IElement.Types.IDataLink.Types
                                                            .IVisibilityLink.Types.ICondition.Types
                                                            .ICaptureSessionVisibility
                                                            .Types.CaptureSessionVisibilityCriterion>(nameof(VisibilityCriterion));
                                                    }
                                                    set { base.SetEnum(nameof(VisibilityCriterion), value); }
                                                }

                                                /// <summary>
                                                /// Empty body; enableCRDT goes straight to the base.
                                                /// </summary>
                                                public CaptureSessionVisibility(bool enableCRDT)
                                                    : base(enableCRDT)
                                                {
                                                }

                                                /// <summary>
                                                /// One arm.
                                                /// </summary>
                                                protected override string PropNameToKey(string propName)
                                                {
                                                    return propName switch
                                                    {
                                                        nameof(VisibilityCriterion) => "visibility_criterion__1",
                                                        _ => throw new InvalidOperationException("Unknown property name")
                                                    };
                                                }

                                                /// <summary>
                                                /// One key back.
                                                /// </summary>
                                                protected override string? KeyToPropName(string key)
                                                {
                                                    return key switch
                                                    {
                                                        "visibility_criterion__1" => nameof(VisibilityCriterion),
                                                        _ => null
                                                    };
                                                }

                                                public partial class Types
                                                {
                                                }
                                            }

                                            internal partial class VideoInputVisibility : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility
                                            {
                                                /// <summary>
                                                /// Signed int under "video_input_index__1", read with
                                                /// GetInt, so negative values can be stored, unlike
                                                /// the uint indices elsewhere in this file. No range
                                                /// check happens here.
                                                /// </summary>
                                                public int VideoInputIndex
                                                {
                                                    get { return base.GetInt(nameof(VideoInputIndex)); }
                                                    set { base.SetValue(nameof(VideoInputIndex), value); }
                                                }

                                                /// <summary>
                                                /// VideoInputVisibilityCriterion enum under
                                                /// "visibility_criterion__2", the only criterion key
                                                /// in this file with suffix 2.
                                                /// </summary>
                                                public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility.Types.VideoInputVisibilityCriterion VisibilityCriterion
                                                {
                                                    get
                                                    {
                                                        return base
                                                            .GetEnum<ISlide.Types.IElement.Types.IDataLink.Types
                                                                .IVisibilityLink.Types.ICondition.Types
                                                                .IVideoInputVisibility.Types
                                                                .VideoInputVisibilityCriterion>(nameof(VisibilityCriterion));
                                                    }
                                                    set { base.SetEnum(nameof(VisibilityCriterion), value); }
                                                }

                                                /// <summary>
                                                /// Empty body.
                                                /// </summary>
                                                public VideoInputVisibility(bool enableCRDT)
                                                    : base(enableCRDT)
                                                {
                                                }

                                                /// <summary>
                                                /// Two arms; "VideoInputIndex" returns
                                                /// "video_input_index__1".
                                                /// </summary>
                                                protected override string PropNameToKey(string propName)
                                                {
                                                    return propName switch
                                                    {
                                                        nameof(VideoInputIndex) => "video_input_index__1",
                                                        nameof(VisibilityCriterion) => "visibility_criterion__2",
                                                        _ => throw new InvalidOperationException("Unknown property name")
                                                    };
                                                }

                                                /// <summary>
                                                /// Two keys back; "visibility_criterion__1" gives
                                                /// null here.
                                                /// </summary>
                                                protected override string? KeyToPropName(string key)
                                                {
                                                    return key switch
                                                    {
                                                        "video_input_index__1" => nameof(VideoInputIndex),
                                                        "visibility_criterion__2" => nameof(VisibilityCriterion),
                                                        _ => null
                                                    };
                                                }

                                                public partial class Types
                                                {
                                                }
                                            }

                                            /// <summary>
                                            /// Tagged union over the six condition kinds, deriving
                                            /// from UnionFieldBase with ConditionTypeType as its
                                            /// tag enum. The members follow the same pattern as the
                                            /// other unions: entity accessors keyed by nameof, and
                                            /// three tables that must list the same six names.
                                            /// </summary>
                                            public class ConditionTypeUnion
                                                : EntityFramework.Impl.UnionFieldBase<ISlide.Types.IElement.Types.IDataLink.Types
                                                        .IVisibilityLink.Types.ICondition.Types.IConditionTypeUnion
                                                    .ConditionTypeType>,
                                                    ISlide.Types.IElement.Types.IDataLink.Types
                                                    .IVisibilityLink.Types.ICondition.Types.IConditionTypeUnion
                                            {
                                                /// <summary>
                                                /// ElementVisibility case under
                                                /// "element_visibility__1"; the property shares its
                                                /// name with the class that implements its interface.
                                                /// </summary>
                                                public ISlide.Types.IElement.Types.IDataLink.Types
                                                    .IVisibilityLink.Types.ICondition.Types.IElementVisibility?
                                                    ElementVisibility
                                                {
                                                    get
                                                    {
                                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                                            .IVisibilityLink.Types.ICondition.Types.IElementVisibility>(nameof(ElementVisibility));
                                                    }
                                                    set { base.SetEntity(nameof(ElementVisibility), value); }
                                                }

                                                /// <summary>
                                                /// TimerVisibility case under "timer_visibility__2".
                                                /// </summary>
                                                public ISlide.Types.IElement.Types.IDataLink.Types
                                                    .IVisibilityLink.Types.ICondition.Types.ITimerVisibility?
                                                    TimerVisibility
                                                {
                                                    get
                                                    {
                                                        return base.GetEntity<ISlide.Types.IElement.Types
                                                            .IDataLink.Types.IVisibilityLink.Types.ICondition.Types
                                                            .ITimerVisibility>(nameof(TimerVisibility));
                                                    }
                                                    set { base.SetEntity(nameof(TimerVisibility), value); }
                                                }

                                                /// <summary>
                                                /// VideoCountdownVisibility case under
                                                /// "video_countdown_visibility__3".
                                                /// </summary>
                                                public ISlide.Types.IElement.Types.IDataLink.Types
                                                    .IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility?
                                                    VideoCountdownVisibility
                                                {
                                                    get
                                                    {
                                                        return base.GetEntity<ISlide.Types.IElement.Types
                                                            .IDataLink.Types.IVisibilityLink.Types.ICondition.Types
                                                            .IVideoCountdownVisibility>(nameof(VideoCountdownVisibility));
                                                    }
                                                    set { base.SetEntity(nameof(VideoCountdownVisibility), value); }
                                                }

                                                /// <summary>
                                                /// CaptureSessionVisibility case under
                                                /// "capture_session_visibility__4".
                                                /// </summary>
                                                public ISlide.Types.IElement.Types.IDataLink.Types
                                                    .IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility?
                                                    CaptureSessionVisibility
                                                {
                                                    get
                                                    {
                                                        return base.GetEntity<ISlide.Types.IElement.Types
                                                            .IDataLink.Types.IVisibilityLink.Types.ICondition.Types
                                                            .ICaptureSessionVisibility>(nameof(CaptureSessionVisibility));
                                                    }
                                                    set { base.SetEntity(nameof(CaptureSessionVisibility), value); }
                                                }

                                                /// <summary>
                                                /// VideoInputVisibility case under
                                                /// "video_input_visibility__5".
                                                /// </summary>
                                                public ISlide.Types.IElement.Types.IDataLink.Types
                                                    .IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility?
                                                    VideoInputVisibility
                                                {
                                                    get
                                                    {
                                                        return base.GetEntity<ISlide.Types.IElement.Types
                                                            .IDataLink.Types.IVisibilityLink.Types.ICondition.Types
                                                            .IVideoInputVisibility>(nameof(VideoInputVisibility));
                                                    }
                                                    set { base.SetEntity(nameof(VideoInputVisibility), value); }
                                                }

                                                /// <summary>
                                                /// AudioCountdownVisibility case under
                                                /// "audio_countdown_visibility__6", the last member
                                                /// and highest suffix.
                                                /// </summary>
                                                public ISlide.Types.IElement.Types.IDataLink.Types
                                                    .IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility?
                                                    AudioCountdownVisibility
                                                {
                                                    get
                                                    {
                                                        return base.GetEntity<ISlide.Types.IElement.Types
                                                            .IDataLink.Types.IVisibilityLink.Types.ICondition.Types
                                                            .IAudioCountdownVisibility>(nameof(AudioCountdownVisibility));
                                                    }
                                                    set { base.SetEntity(nameof(AudioCountdownVisibility), value); }
                                                }

                                                /// <summary>
                                                /// Parameterless; hands the base
                                                /// ConditionTypeType.None and the string "__tag".
                                                /// </summary>
                                                public ConditionTypeUnion() : base(ISlide.Types.IElement.Types
                                                    .IDataLink.Types.IVisibilityLink.Types.ICondition.Types
                                                    .IConditionTypeUnion.ConditionTypeType.None, "__tag")
                                                {
                                                }

                                                /// <summary>
                                                /// Six arms; "VideoInputVisibility" returns
                                                /// "video_input_visibility__5", and unlisted names
                                                /// throw.
                                                /// </summary>
                                                protected override string PropNameToKey(string propName)
                                                {
                                                    return propName switch
                                                    {
                                                        nameof(ElementVisibility) => "element_visibility__1",
                                                        nameof(TimerVisibility) => "timer_visibility__2",
                                                        nameof(VideoCountdownVisibility) => "video_countdown_visibility__3",
                                                        nameof(CaptureSessionVisibility) => "capture_session_visibility__4",
                                                        nameof(VideoInputVisibility) => "video_input_visibility__5",
                                                        nameof(AudioCountdownVisibility) => "audio_countdown_visibility__6",
                                                        _ => throw new InvalidOperationException("Unknown property name")
                                                    };
                                                }

                                                /// <summary>
                                                /// Six keys back; "ConditionType__union", the key
                                                /// under which Condition holds this union, gives null
                                                /// here.
                                                /// </summary>
                                                protected override string? KeyToPropName(string key)
                                                {
                                                    return key switch
                                                    {
                                                        "element_visibility__1" => nameof(ElementVisibility),
                                                        "timer_visibility__2" => nameof(TimerVisibility),
                                                        "video_countdown_visibility__3" => nameof(VideoCountdownVisibility),
                                                        "capture_session_visibility__4" => nameof(CaptureSessionVisibility),
                                                        "video_input_visibility__5" => nameof(VideoInputVisibility),
                                                        "audio_countdown_visibility__6" => nameof(AudioCountdownVisibility),
                                                        _ => null
                                                    };
                                                }

                                                /// <summary>
                                                /// Maps each member name to the ConditionTypeType
                                                /// case of the same name: "TimerVisibility" gives
                                                /// ConditionTypeType.TimerVisibility. None is never
                                                /// returned. A new condition kind needs arms here, in
                                                /// PropNameToKey and in KeyToPropName, or one of them
                                                /// throws or returns null for it.
                                                /// </summary>
                                                protected override ISlide.Types.IElement.Types.IDataLink.Types
                                                    .IVisibilityLink.Types.ICondition.Types.IConditionTypeUnion.ConditionTypeType PropNameToType(string propName)
                                                {
                                                    return propName switch
                                                    {
                                                        nameof(ElementVisibility) => ISlide.Types.IElement.Types
                                                            .IDataLink.Types.IVisibilityLink.Types.ICondition.Types
                                                            .IConditionTypeUnion.ConditionTypeType.ElementVisibility,
                                                        nameof(TimerVisibility) => ISlide.Types.IElement.Types
                                                            .IDataLink.Types.IVisibilityLink.Types.ICondition.Types
                                                            .IConditionTypeUnion.ConditionTypeType.TimerVisibility,
                                                        nameof(VideoCountdownVisibility) => ISlide.Types.IElement.Types
                                                            .IDataLink.Types.IVisibilityLink.Types.ICondition.Types
                                                            .IConditionTypeUnion.ConditionTypeType
                                                            .VideoCountdownVisibility,
                                                        nameof(CaptureSessionVisibility) => ISlide.Types.IElement.Types
                                                            .IDataLink.Types.IVisibilityLink.Types.ICondition.Types
                                                            .IConditionTypeUnion.ConditionTypeType
                                                            .CaptureSessionVisibility,
                                                        nameof(VideoInputVisibility) => ISlide.Types.IElement.Types
                                                            .IDataLink.Types.IVisibilityLink.Types.ICondition.Types
                                                            .IConditionTypeUnion.ConditionTypeType
                                                            .VideoInputVisibility,
                                                        nameof(AudioCountdownVisibility) => ISlide.Types.IElement.Types
                                                            .IDataLink.Types.IVisibilityLink.Types.ICondition.Types
                                                            .IConditionTypeUnion.ConditionTypeType
                                                            .AudioCountdownVisibility,
                                                        _ => throw new InvalidOperationException("Unknown property name")
                                                    };
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            internal partial class SlideText : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.ISlideText
                            {
                                /// <summary>
                                /// SlideSourceType enum under "source_slide__1"; SlideImage uses
                                /// the same enum type and the same key string in its own table.
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types
                                    .SlideSourceType SourceSlide
                                {
                                    get
                                    {
                                        return base.GetEnum<ISlide.Types.IElement.Types.IDataLink.Types
                                            .SlideSourceType>(nameof(SourceSlide));
                                    }
                                    set { base.SetEnum(nameof(SourceSlide), value); }
                                }

                                /// <summary>
                                /// TextSourceOption enum under "source_option__2".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types
                                    .ISlideText.Types.TextSourceOption SourceOption
                                {
                                    get
                                    {
                                        return base.GetEnum<ISlide.Types.IElement.Types.IDataLink.Types
                                            .ISlideText.Types.TextSourceOption>(nameof(SourceOption));
                                    }
                                    set { base.SetEnum(nameof(SourceOption), value); }
                                }

                                /// <summary>
                                /// Bool under "preserve_notes_format__3".
                                /// </summary>
                                public bool PreserveNotesFormat
                                {
                                    get { return base.GetBool(nameof(PreserveNotesFormat)); }
                                    set { base.SetValue(nameof(PreserveNotesFormat), value); }
                                }

                                /// <summary>
                                /// String under "name_to_match__4"; no matching is done in this
                                /// class, it only stores the value.
                                /// </summary>
                                public string NameToMatch
                                {
                                    get { return base.GetString(nameof(NameToMatch)); }
                                    set { base.SetValue(nameof(NameToMatch), value); }
                                }

                                /// <summary>
                                /// Reuses AlternateElementText's TextTransformOption enum under
                                /// "element_text_transform__5", so values can move between the two
                                /// properties without conversion.
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText
                                    .Types.TextTransformOption
                                    ElementTextTransform
                                {
                                    get
                                    {
                                        return base.GetEnum<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IAlternateElementText.Types.TextTransformOption>(nameof(ElementTextTransform));
                                    }
                                    set { base.SetEnum(nameof(ElementTextTransform), value); }
                                }

                                /// <summary>
                                /// Empty body; all five members are scalars or enums.
                                /// </summary>
                                public SlideText(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// Five arms; "NameToMatch" returns "name_to_match__4".
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(SourceSlide) => "source_slide__1",
                                        nameof(SourceOption) => "source_option__2",
                                        nameof(PreserveNotesFormat) => "preserve_notes_format__3",
                                        nameof(NameToMatch) => "name_to_match__4",
                                        nameof(ElementTextTransform) => "element_text_transform__5",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// Five keys back; anything else gives null.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "source_slide__1" => nameof(SourceSlide),
                                        "source_option__2" => nameof(SourceOption),
                                        "preserve_notes_format__3" => nameof(PreserveNotesFormat),
                                        "name_to_match__4" => nameof(NameToMatch),
                                        "element_text_transform__5" => nameof(ElementTextTransform),
                                        _ => null
                                    };
                                }

                                public partial class Types
                                {
                                }
                            }

                            internal partial class SlideImage : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.ISlideImage
                            {
                                /// <summary>
                                /// The only member: SlideSourceType enum under "source_slide__1".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types
                                    .SlideSourceType SourceSlide
                                {
                                    get
                                    {
                                        return base.GetEnum<ISlide.Types.IElement.Types.IDataLink.Types
                                            .SlideSourceType>(nameof(SourceSlide));
                                    }
                                    set { base.SetEnum(nameof(SourceSlide), value); }
                                }

                                /// <summary>
                                /// Empty body.
                                /// </summary>
                                public SlideImage(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// One arm.
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(SourceSlide) => "source_slide__1",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// One key back.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "source_slide__1" => nameof(SourceSlide),
                                        _ => null
                                    };
                                }
                            }

                            internal partial class StageMessage : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IStageMessage
                            {
                                /// <summary>
                                /// Bool under "should_flash__1". FlashColor below keeps its value
                                /// whether this is true or false.
                                /// </summary>
                                public bool ShouldFlash
                                {
                                    get { return base.GetBool(nameof(ShouldFlash)); }
                                    set { base.SetValue(nameof(ShouldFlash), value); }
                                }

                                /// <summary>
                                /// Nullable IColor entity under "flash_color__2".
                                /// </summary>
                                public IColor? FlashColor
                                {
                                    get { return base.GetEntity<IColor>(nameof(FlashColor)); }
                                    set { base.SetEntity(nameof(FlashColor), value); }
                                }

                                /// <summary>
                                /// Empty body.
                                /// </summary>
                                public StageMessage(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// Two arms; "FlashColor" returns "flash_color__2".
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(ShouldFlash) => "should_flash__1",
                                        nameof(FlashColor) => "flash_color__2",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// Two keys back.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "should_flash__1" => nameof(ShouldFlash),
                                        "flash_color__2" => nameof(FlashColor),
                                        _ => null
                                    };
                                }
                            }

                            internal partial class VideoCountdown : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown
                            {
                                /// <summary>
                                /// ITimer.Types.IFormat entity under "timer_format__1"; in
                                /// TimerText the same kind of property uses "timer_format__3".
                                /// </summary>
                                public ITimer.Types.IFormat? TimerFormat
                                {
                                    get { return base.GetEntity<ITimer.Types.IFormat>(nameof(TimerFormat)); }
                                    set { base.SetEntity(nameof(TimerFormat), value); }
                                }

                                /// <summary>
                                /// Format string under "timer_format_string__2", stored apart from
                                /// TimerFormat.
                                /// </summary>
                                public string TimerFormatString
                                {
                                    get { return base.GetString(nameof(TimerFormatString)); }
                                    set { base.SetValue(nameof(TimerFormatString), value); }
                                }

                                /// <summary>
                                /// ColorTrigger array under "color_triggers__3".
                                /// </summary>
                                public EntityFramework.IArrayField<ISlide.Types.IElement.Types.IDataLink.Types
                                    .IColorTrigger> ColorTriggers
                                { get; }

                                /// <summary>
                                /// Bool under "ignore_looping_videos__4".
                                /// </summary>
                                public bool IgnoreLoopingVideos
                                {
                                    get { return base.GetBool(nameof(IgnoreLoopingVideos)); }
                                    set { base.SetValue(nameof(IgnoreLoopingVideos), value); }
                                }

                                /// <summary>
                                /// VideoCountdownSource enum under "video_countdown_source__5";
                                /// AudioCountdown has no counterpart to it.
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown
                                    .Types.VideoCountdownSource VideoCountdownSource
                                {
                                    get
                                    {
                                        return base.GetEnum<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IVideoCountdown.Types.VideoCountdownSource>(nameof(VideoCountdownSource));
                                    }
                                    set { base.SetEnum(nameof(VideoCountdownSource), value); }
                                }

                                /// <summary>
                                /// Creates ColorTriggers once; the other four members need no
                                /// setup.
                                /// </summary>
                                public VideoCountdown(bool enableCRDT) : base(enableCRDT)
                                {
                                    ColorTriggers = base.CreateArray<ISlide.Types.IElement.Types.IDataLink.Types
                                        .IColorTrigger>(nameof(ColorTriggers));
                                }

                                /// <summary>
                                /// Five arms; "ColorTriggers" returns "color_triggers__3".
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(TimerFormat) => "timer_format__1",
                                        nameof(TimerFormatString) => "timer_format_string__2",
                                        nameof(ColorTriggers) => "color_triggers__3",
                                        nameof(IgnoreLoopingVideos) => "ignore_looping_videos__4",
                                        nameof(VideoCountdownSource) => "video_countdown_source__5",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// Five keys back; "timer_format__3" gives null here.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "timer_format__1" => nameof(TimerFormat),
                                        "timer_format_string__2" => nameof(TimerFormatString),
                                        "color_triggers__3" => nameof(ColorTriggers),
                                        "ignore_looping_videos__4" => nameof(IgnoreLoopingVideos),
                                        "video_countdown_source__5" => nameof(VideoCountdownSource),
                                        _ => null
                                    };
                                }

                                public partial class Types
                                {
                                }
                            }

                            internal partial class AudioCountdown : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IAudioCountdown
                            {
                                /// <summary>
                                /// ITimer.Types.IFormat entity under "timer_format__1", the same
                                /// key VideoCountdown uses.
                                /// </summary>
                                public ITimer.Types.IFormat? TimerFormat
                                {
                                    get { return base.GetEntity<ITimer.Types.IFormat>(nameof(TimerFormat)); }
                                    set { base.SetEntity(nameof(TimerFormat), value); }
                                }

                                /// <summary>
                                /// Format string under "timer_format_string__2".
                                /// </summary>
                                public string TimerFormatString
                                {
                                    get { return base.GetString(nameof(TimerFormatString)); }
                                    set { base.SetValue(nameof(TimerFormatString), value); }
                                }

                                /// <summary>
                                /// ColorTrigger array under "color_triggers__3".
                                /// </summary>
                                public EntityFramework.IArrayField<ISlide.Types.IElement.Types.IDataLink.Types
                                    .IColorTrigger> ColorTriggers
                                { get; }

                                /// <summary>
                                /// Bool under "ignore_looping_audio__4", the counterpart of
                                /// VideoCountdown's "ignore_looping_videos__4"; the two keys
                                /// differ, so data for one does not map onto the other.
                                /// </summary>
                                public bool IgnoreLoopingAudio
                                {
                                    get { return base.GetBool(nameof(IgnoreLoopingAudio)); }
                                    set { base.SetValue(nameof(IgnoreLoopingAudio), value); }
                                }

                                /// <summary>
                                /// Creates ColorTriggers once.
                                /// </summary>
                                public AudioCountdown(bool enableCRDT) : base(enableCRDT)
                                {
                                    ColorTriggers = base.CreateArray<ISlide.Types.IElement.Types.IDataLink.Types
                                        .IColorTrigger>(nameof(ColorTriggers));
                                }

                                /// <summary>
                                /// Four arms; "IgnoreLoopingAudio" returns
                                /// "ignore_looping_audio__4".
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(TimerFormat) => "timer_format__1",
                                        nameof(TimerFormatString) => "timer_format_string__2",
                                        nameof(ColorTriggers) => "color_triggers__3",
                                        nameof(IgnoreLoopingAudio) => "ignore_looping_audio__4",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// Four keys back; "video_countdown_source__5" gives null because
                                /// AudioCountdown has no such property.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "timer_format__1" => nameof(TimerFormat),
                                        "timer_format_string__2" => nameof(TimerFormatString),
                                        "color_triggers__3" => nameof(ColorTriggers),
                                        "ignore_looping_audio__4" => nameof(IgnoreLoopingAudio),
                                        _ => null
                                    };
                                }
                            }

                            internal partial class GroupName : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IGroupName
                            {
                                /// <summary>
                                /// GroupSourceType enum under "groupSource__1". The key is
                                /// camelCase and must be kept exactly, since matching is
                                /// case-sensitive.
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types
                                    .GroupSourceType Groupsource
                                {
                                    get
                                    {
                                        return base.GetEnum<ISlide.Types.IElement.Types.IDataLink.Types
                                            .GroupSourceType>(nameof(Groupsource));
                                    }
                                    set { base.SetEnum(nameof(Groupsource), value); }
                                }

                                /// <summary>
                                /// Empty body.
                                /// </summary>
                                public GroupName(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// One arm; "Groupsource" maps to "groupSource__1".
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(Groupsource) => "groupSource__1",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// One key back; "group_source__1" gives null.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "groupSource__1" => nameof(Groupsource),
                                        _ => null
                                    };
                                }
                            }

                            internal partial class GroupColor : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IGroupColor
                            {
                                /// <summary>
                                /// Same enum type and key as GroupName.Groupsource, in GroupColor's
                                /// own table.
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types
                                    .GroupSourceType Groupsource
                                {
                                    get
                                    {
                                        return base.GetEnum<ISlide.Types.IElement.Types.IDataLink.Types
                                            .GroupSourceType>(nameof(Groupsource));
                                    }
                                    set { base.SetEnum(nameof(Groupsource), value); }
                                }

                                /// <summary>
                                /// Empty body.
                                /// </summary>
                                public GroupColor(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// One arm.
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(Groupsource) => "groupSource__1",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// One key back.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "groupSource__1" => nameof(Groupsource),
                                        _ => null
                                    };
                                }
                            }

                            internal partial class SlideLabelText : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelText
                            {
                                /// <summary>
                                /// SlideLabelSource enum under "slide_label_source__1". The
                                /// property shares its name with its enum type, and nameof still
                                /// yields "SlideLabelSource".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types
                                    .SlideLabelSource SlideLabelSource
                                {
                                    get
                                    {
                                        return base.GetEnum<ISlide.Types.IElement.Types.IDataLink.Types
                                            .SlideLabelSource>(nameof(SlideLabelSource));
                                    }
                                    set { base.SetEnum(nameof(SlideLabelSource), value); }
                                }

                                /// <summary>
                                /// Empty body.
                                /// </summary>
                                public SlideLabelText(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// One arm.
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(SlideLabelSource) => "slide_label_source__1",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// One key back.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "slide_label_source__1" => nameof(SlideLabelSource),
                                        _ => null
                                    };
                                }
                            }

                            internal partial class SlideLabelColor : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelColor
                            {
                                /// <summary>
                                /// Same enum type and key as SlideLabelText, in SlideLabelColor's
                                /// own table.
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types
                                    .SlideLabelSource SlideLabelSource
                                {
                                    get
                                    {
                                        return base.GetEnum<ISlide.Types.IElement.Types.IDataLink.Types
                                            .SlideLabelSource>(nameof(SlideLabelSource));
                                    }
                                    set { base.SetEnum(nameof(SlideLabelSource), value); }
                                }

                                /// <summary>
                                /// Empty body.
                                /// </summary>
                                public SlideLabelColor(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// One arm.
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(SlideLabelSource) => "slide_label_source__1",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// One key back.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "slide_label_source__1" => nameof(SlideLabelSource),
                                        _ => null
                                    };
                                }
                            }

                            internal partial class PresentationNotes : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IPresentationNotes
                            {
                                /// <summary>
                                /// Another link kind with no properties; PropertyTypeUnion holds it
                                /// under "presentation_notes__17".
                                /// </summary>
                                public PresentationNotes(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// Throws InvalidOperationException for every name.
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    throw new InvalidOperationException("Unknown property name");
                                }

                                /// <summary>
                                /// Returns null for every key.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return null;
                                }
                            }

                            internal partial class Presentation : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IPresentation
                            {
                                /// <summary>
                                /// PresentationSource enum under "presentation_source__1", the only
                                /// member.
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.IPresentation.Types.PresentationSource PresentationSource
                                {
                                    get
                                    {
                                        return base.GetEnum<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IPresentation.Types.PresentationSource>(nameof(PresentationSource));
                                    }
                                    set { base.SetEnum(nameof(PresentationSource), value); }
                                }

                                /// <summary>
                                /// Empty body.
                                /// </summary>
                                public Presentation(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// One arm.
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(PresentationSource) => "presentation_source__1",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// One key back.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "presentation_source__1" => nameof(PresentationSource),
                                        _ => null
                                    };
                                }

                                public partial class Types
                                {
                                }
                            }

                            internal partial class PlaylistItem : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem
                            {
                                /// <summary>
                                /// PlaylistItemSourceType enum under "playlistItemSource__1", a
                                /// camelCase key.
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types
                                    .IPlaylistItem.Types.PlaylistItemSourceType Playlistitemsource
                                {
                                    get
                                    {
                                        return base.GetEnum<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IPlaylistItem.Types.PlaylistItemSourceType>(nameof(Playlistitemsource));
                                    }
                                    set { base.SetEnum(nameof(Playlistitemsource), value); }
                                }

                                /// <summary>
                                /// Bool under "showArrangement__2", also camelCase;
                                /// "show_arrangement__2" would not match.
                                /// </summary>
                                public bool Showarrangement
                                {
                                    get { return base.GetBool(nameof(Showarrangement)); }
                                    set { base.SetValue(nameof(Showarrangement), value); }
                                }

                                /// <summary>
                                /// Empty body.
                                /// </summary>
                                public PlaylistItem(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// Two arms; "Showarrangement" returns "showArrangement__2".
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(Playlistitemsource) => "playlistItemSource__1",
                                        nameof(Showarrangement) => "showArrangement__2",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// Two keys back.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "playlistItemSource__1" => nameof(Playlistitemsource),
                                        "showArrangement__2" => nameof(Showarrangement),
                                        _ => null
                                    };
                                }

                                public partial class Types
                                {
                                }
                            }

                            internal partial class AutoAdvanceTimeRemaining : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining
                            {
                                /// <summary>
                                /// AutoAdvanceSource enum under "auto_advance_source__1".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types
                                    .IAutoAdvanceTimeRemaining.Types.AutoAdvanceSource AutoAdvanceSource
                                {
                                    get
                                    {
                                        return base.GetEnum<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IAutoAdvanceTimeRemaining.Types.AutoAdvanceSource>(nameof(AutoAdvanceSource));
                                    }
                                    set { base.SetEnum(nameof(AutoAdvanceSource), value); }
                                }

                                /// <summary>
                                /// ITimer.Types.IFormat entity under "timer_format__2", a suffix
                                /// not used for TimerFormat in the other classes of this file.
                                /// </summary>
                                public ITimer.Types.IFormat? TimerFormat
                                {
                                    get { return base.GetEntity<ITimer.Types.IFormat>(nameof(TimerFormat)); }
                                    set { base.SetEntity(nameof(TimerFormat), value); }
                                }

                                /// <summary>
                                /// Empty body.
                                /// </summary>
                                public AutoAdvanceTimeRemaining(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// Two arms.
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(AutoAdvanceSource) => "auto_advance_source__1",
                                        nameof(TimerFormat) => "timer_format__2",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// Two keys back; "timer_format__1" gives null here.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "auto_advance_source__1" => nameof(AutoAdvanceSource),
                                        "timer_format__2" => nameof(TimerFormat),
                                        _ => null
                                    };
                                }

                                public partial class Types
                                {
                                }
                            }

                            internal partial class CaptureStatusText : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText
                            {
                                /// <summary>
                                /// Get-only union choosing between StatusText and ElapsedTime,
                                /// under "TextType__union".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText
                                    .Types.ITextTypeUnion TextType
                                { get; }

                                /// <summary>
                                /// Names CaptureStatusText's own TextTypeUnion by full path;
                                /// PlaybackMarkerText has a different class with the same short
                                /// name.
                                /// </summary>
                                public CaptureStatusText(bool enableCRDT) : base(enableCRDT)
                                {
                                    TextType
                                        = base.CreateUnion<Slide.Types.Element.Types.DataLink.Types.CaptureStatusText.Types
                                            .TextTypeUnion>(nameof(TextType));
                                }

                                /// <summary>
                                /// One arm, to "TextType__union".
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(TextType) => "TextType__union",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// One key back; member keys like "elapsed_time__2" give null here.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "TextType__union" => nameof(TextType),
                                        _ => null
                                    };
                                }

                                public partial class Types
                                {
                                    internal partial class StatusText : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IStatusText
                                    {
                                        /// <summary>
                                        /// Union case with no properties of its own.
                                        /// </summary>
                                        public StatusText(bool enableCRDT) : base(enableCRDT)
                                        {
                                        }

                                        /// <summary>
                                        /// Throws for every name.
                                        /// </summary>
                                        protected override string PropNameToKey(string propName)
                                        {
                                            throw new InvalidOperationException("Unknown property name");
                                        }

                                        /// <summary>
                                        /// Null for every key.
                                        /// </summary>
                                        protected override string? KeyToPropName(string key)
                                        {
                                            return null;
                                        }
                                    }

                                    internal partial class ElapsedTime : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IElapsedTime
                                    {
                                        /// <summary>
                                        /// ITimer.Types.IFormat entity under "timer_format__1",
                                        /// ElapsedTime's only member.
                                        /// </summary>
                                        public ITimer.Types.IFormat? TimerFormat
                                        {
                                            get { return base.GetEntity<ITimer.Types.IFormat>(nameof(TimerFormat)); }
                                            set { base.SetEntity(nameof(TimerFormat), value); }
                                        }

                                        /// <summary>
                                        /// Empty body.
                                        /// </summary>
                                        public ElapsedTime(bool enableCRDT) : base(enableCRDT)
                                        {
                                        }

                                        /// <summary>
                                        /// One arm.
                                        /// </summary>
                                        protected override string PropNameToKey(string propName)
                                        {
                                            return propName switch
                                            {
                                                nameof(TimerFormat) => "timer_format__1",
                                                _ => throw new InvalidOperationException("Unknown property name")
                                            };
                                        }

                                        /// <summary>
                                        /// One key back.
                                        /// </summary>
                                        protected override string? KeyToPropName(string key)
                                        {
                                            return key switch
                                            {
                                                "timer_format__1" => nameof(TimerFormat),
                                                _ => null
                                            };
                                        }
                                    }

                                    /// <summary>
                                    /// Tagged union for capture status text with two members and
                                    /// TextTypeType as its tag enum. Its short name matches
                                    /// PlaybackMarkerText's union, so code outside this nesting
                                    /// must qualify it.
                                    /// </summary>
                                    public class TextTypeUnion
                                        : EntityFramework.Impl.UnionFieldBase<ISlide.Types.IElement.Types
                                            .IDataLink.Types.ICaptureStatusText
                                            .Types.ITextTypeUnion.TextTypeType>,
                                            ISlide.Types.IElement.Types.IDataLink.Types
                                            .ICaptureStatusText.Types.ITextTypeUnion
                                    {
                                        /// <summary>
                                        /// StatusText case under "status_text__1".
                                        /// </summary>
                                        public ISlide.Types.IElement.Types.IDataLink.Types
                                            .ICaptureStatusText.Types.IStatusText? StatusText
                                        {
                                            get
                                            {
                                                return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                                    .ICaptureStatusText.Types
                                                    .IStatusText>(nameof(StatusText));
                                            }
                                            set { base.SetEntity(nameof(StatusText), value); }
                                        }

                                        /// <summary>
                                        /// ElapsedTime case under "elapsed_time__2".
                                        /// </summary>
                                        public ISlide.Types.IElement.Types.IDataLink.Types
                                            .ICaptureStatusText.Types.IElapsedTime? ElapsedTime
                                        {
                                            get
                                            {
                                                return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                                    .ICaptureStatusText.Types
                                                    .IElapsedTime>(nameof(ElapsedTime));
                                            }
                                            set { base.SetEntity(nameof(ElapsedTime), value); }
                                        }

                                        /// <summary>
                                        /// Parameterless; hands the base TextTypeType.None and
                                        /// "__tag".
                                        /// </summary>
                                        public TextTypeUnion() : base(ISlide.Types.IElement.Types.IDataLink.Types
                                            .ICaptureStatusText.Types.ITextTypeUnion.TextTypeType.None, "__tag")
                                        {
                                        }

                                        /// <summary>
                                        /// Two arms; unlisted names throw.
                                        /// </summary>
                                        protected override string PropNameToKey(string propName)
                                        {
                                            return propName switch
                                            {
                                                nameof(StatusText) => "status_text__1",
                                                nameof(ElapsedTime) => "elapsed_time__2",
                                                _ => throw new InvalidOperationException("Unknown property name")
                                            };
                                        }

                                        /// <summary>
                                        /// Two keys back.
                                        /// </summary>
                                        protected override string? KeyToPropName(string key)
                                        {
                                            return key switch
                                            {
                                                "status_text__1" => nameof(StatusText),
                                                "elapsed_time__2" => nameof(ElapsedTime),
                                                _ => null
                                            };
                                        }

                                        /// <summary>
                                        /// "StatusText" gives TextTypeType.StatusText and
                                        /// "ElapsedTime" gives TextTypeType.ElapsedTime; None is
                                        /// never returned, and anything else throws.
                                        /// </summary>
                                        protected override ISlide.Types.IElement.Types.IDataLink.Types
                                            .ICaptureStatusText.Types.ITextTypeUnion.TextTypeType PropNameToType(string propName)
                                        {
                                            return propName switch
                                            {
                                                nameof(StatusText) => ISlide.Types.IElement.Types.IDataLink.Types
                                                    .ICaptureStatusText.Types.ITextTypeUnion.TextTypeType.StatusText,
                                                nameof(ElapsedTime) => ISlide.Types.IElement.Types.IDataLink.Types
                                                    .ICaptureStatusText.Types.ITextTypeUnion.TextTypeType.ElapsedTime,
                                                _ => throw new InvalidOperationException("Unknown property name")
                                            };
                                        }
                                    }
                                }
                            }

                            internal partial class CaptureStatusColor : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusColor
                            {
                                /// <summary>
                                /// Link kind with no properties, held in PropertyTypeUnion under
                                /// "capture_status_color__21".
                                /// </summary>
                                public CaptureStatusColor(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// Throws for every name.
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    throw new InvalidOperationException("Unknown property name");
                                }

                                /// <summary>
                                /// Null for every key.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return null;
                                }
                            }

                            internal partial class SlideCount : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount
                            {
                                /// <summary>
                                /// SlideCountSourceType enum under "slideCountSourceType__1", a
                                /// camelCase key that must be kept exactly.
                                /// </summary>
                                public ISlide.Types.IElement.Types
                                    .IDataLink.Types.ISlideCount.Types
                                    .SlideCountSourceType Slidecountsourcetype
                                {
                                    get
                                    {
                                        return base.GetEnum<ISlide.Types.IElement.Types
                                            .IDataLink.Types.ISlideCount.Types
                                            .SlideCountSourceType>(nameof(Slidecountsourcetype));
                                    }
                                    set { base.SetEnum(nameof(Slidecountsourcetype), value); }
                                }

                                /// <summary>
                                /// Empty body.
                                /// </summary>
                                public SlideCount(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// One arm.
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(Slidecountsourcetype) => "slideCountSourceType__1",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// One key back.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "slideCountSourceType__1" => nameof(Slidecountsourcetype),
                                        _ => null
                                    };
                                }

                                public partial class Types
                                {
                                }
                            }

                            internal partial class PlaybackMarkerIdentifier : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier
                            {
                                /// <summary>
                                /// Destination enum under "destination__1".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types
                                    .IPlaybackMarkerIdentifier.Types.Destination Destination
                                {
                                    get
                                    {
                                        return base.GetEnum<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IPlaybackMarkerIdentifier.Types.Destination>(nameof(Destination));
                                    }
                                    set { base.SetEnum(nameof(Destination), value); }
                                }

                                /// <summary>
                                /// Enum under "type__2". Because System is imported, System.Type is
                                /// in scope too, but nameof(Type) yields "Type" whichever symbol it
                                /// binds to, so the table entry holds.
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types
                                    .IPlaybackMarkerIdentifier.Types.Type Type
                                {
                                    get
                                    {
                                        return base.GetEnum<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IPlaybackMarkerIdentifier.Types.Type>(nameof(Type));
                                    }
                                    set { base.SetEnum(nameof(Type), value); }
                                }

                                /// <summary>
                                /// String under "name__3".
                                /// </summary>
                                public string Name
                                {
                                    get { return base.GetString(nameof(Name)); }
                                    set { base.SetValue(nameof(Name), value); }
                                }

                                /// <summary>
                                /// Empty body; all three members are scalars or enums.
                                /// </summary>
                                public PlaybackMarkerIdentifier(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// Three arms; "Name" returns "name__3".
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(Destination) => "destination__1",
                                        nameof(Type) => "type__2",
                                        nameof(Name) => "name__3",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// Three keys back.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "destination__1" => nameof(Destination),
                                        "type__2" => nameof(Type),
                                        "name__3" => nameof(Name),
                                        _ => null
                                    };
                                }

                                public partial class Types
                                {
                                }
                            }

                            internal partial class PlaybackMarkerText : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText
                            {
                                /// <summary>
                                /// IPlaybackMarkerIdentifier entity under "identifier__1";
                                /// PropertyTypeUnion.PlaybackMarkerColor holds the same interface
                                /// type.
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types
                                    .IPlaybackMarkerIdentifier? Identifier
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IPlaybackMarkerIdentifier>(nameof(Identifier));
                                    }
                                    set { base.SetEntity(nameof(Identifier), value); }
                                }

                                /// <summary>
                                /// Bool under "should_use_marker_color__4".
                                /// </summary>
                                public bool ShouldUseMarkerColor
                                {
                                    get { return base.GetBool(nameof(ShouldUseMarkerColor)); }
                                    set { base.SetValue(nameof(ShouldUseMarkerColor), value); }
                                }

                                /// <summary>
                                /// Get-only union choosing between Name and Time, under
                                /// "TextType__union".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types
                                    .IPlaybackMarkerText.Types.ITextTypeUnion TextType
                                { get; }

                                /// <summary>
                                /// Names PlaybackMarkerText's own TextTypeUnion by full path.
                                /// </summary>
                                public PlaybackMarkerText(bool enableCRDT) : base(enableCRDT)
                                {
                                    TextType
                                        = base.CreateUnion<Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerText.Types
                                            .TextTypeUnion>(nameof(TextType));
                                }

                                /// <summary>
                                /// Entity keys use suffixes 1 and 4 while this class's union
                                /// members use 2 and 3, so the two sets do not overlap;
                                /// "ShouldUseMarkerColor" returns "should_use_marker_color__4".
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(Identifier) => "identifier__1",
                                        nameof(ShouldUseMarkerColor) => "should_use_marker_color__4",
                                        nameof(TextType) => "TextType__union",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// Three keys back; "name__2" gives null here because it belongs to
                                /// the union's table.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "identifier__1" => nameof(Identifier),
                                        "should_use_marker_color__4" => nameof(ShouldUseMarkerColor),
                                        "TextType__union" => nameof(TextType),
                                        _ => null
                                    };
                                }

                                public partial class Types
                                {
                                    internal partial class Name : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.IName
                                    {
                                        /// <summary>
                                        /// Union case with no properties.
                                        /// </summary>
                                        public Name(bool enableCRDT) : base(enableCRDT)
                                        {
                                        }

                                        /// <summary>
                                        /// Throws for every name.
                                        /// </summary>
                                        protected override string PropNameToKey(string propName)
                                        {
                                            throw new InvalidOperationException("Unknown property name");
                                        }

                                        /// <summary>
                                        /// Null for every key.
                                        /// </summary>
                                        protected override string? KeyToPropName(string key)
                                        {
                                            return null;
                                        }
                                    }

                                    internal partial class Time : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITime
                                    {
                                        /// <summary>
                                        /// ITimer.Types.IFormat entity under "format__1".
                                        /// </summary>
                                        public ITimer.Types.IFormat? Format
                                        {
                                            get { return base.GetEntity<ITimer.Types.IFormat>(nameof(Format)); }
                                            set { base.SetEntity(nameof(Format), value); }
                                        }

                                        /// <summary>
                                        /// Empty body.
                                        /// </summary>
                                        public Time(bool enableCRDT) : base(enableCRDT)
                                        {
                                        }

                                        /// <summary>
                                        /// One arm.
                                        /// </summary>
                                        protected override string PropNameToKey(string propName)
                                        {
                                            return propName switch
                                            {
                                                nameof(Format) => "format__1",
                                                _ => throw new InvalidOperationException("Unknown property name")
                                            };
                                        }

                                        /// <summary>
                                        /// One key back.
                                        /// </summary>
                                        protected override string? KeyToPropName(string key)
                                        {
                                            return key switch
                                            {
                                                "format__1" => nameof(Format),
                                                _ => null
                                            };
                                        }
                                    }

                                    /// <summary>
                                    /// Tagged union with Name and Time members and its own
                                    /// TextTypeType tag enum, distinct from CaptureStatusText's
                                    /// enum of the same short name.
                                    /// </summary>
                                    public class TextTypeUnion
                                        : EntityFramework.Impl.UnionFieldBase<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IPlaybackMarkerText.Types.ITextTypeUnion.TextTypeType>,
                                            ISlide.Types.IElement.Types.IDataLink.Types
                                            .IPlaybackMarkerText.Types.ITextTypeUnion
                                    {
                                        /// <summary>
                                        /// Name case under "name__2". Inside this union,
                                        /// nameof(Name) binds to this property and yields "Name".
                                        /// </summary>
                                        public ISlide.Types.IElement.Types.IDataLink.Types
                                            .IPlaybackMarkerText.Types.IName? Name
                                        {
                                            get
                                            {
                                                return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                                    .IPlaybackMarkerText.Types.IName>(nameof(Name));
                                            }
                                            set { base.SetEntity(nameof(Name), value); }
                                        }

                                        /// <summary>
                                        /// Time case under "time__3".
                                        /// </summary>
                                        public ISlide.Types.IElement.Types.IDataLink.Types
                                            .IPlaybackMarkerText.Types.ITime? Time
                                        {
                                            get
                                            {
                                                return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                                    .IPlaybackMarkerText.Types.ITime>(nameof(Time));
                                            }
                                            set { base.SetEntity(nameof(Time), value); }
                                        }

                                        /// <summary>
                                        /// Parameterless; hands the base TextTypeType.None and
                                        /// "__tag".
                                        /// </summary>
                                        public TextTypeUnion() : base(ISlide.Types.IElement.Types.IDataLink.Types
                                            .IPlaybackMarkerText.Types.ITextTypeUnion.TextTypeType.None, "__tag")
                                        {
                                        }

                                        /// <summary>
                                        /// Two arms; unlisted names throw.
                                        /// </summary>
                                        protected override string PropNameToKey(string propName)
                                        {
                                            return propName switch
                                            {
                                                nameof(Name) => "name__2",
                                                nameof(Time) => "time__3",
                                                _ => throw new InvalidOperationException("Unknown property name")
                                            };
                                        }

                                        /// <summary>
                                        /// Two keys back.
                                        /// </summary>
                                        protected override string? KeyToPropName(string key)
                                        {
                                            return key switch
                                            {
                                                "name__2" => nameof(Name),
                                                "time__3" => nameof(Time),
                                                _ => null
                                            };
                                        }

                                        /// <summary>
                                        /// "Name" gives TextTypeType.Name and "Time" gives
                                        /// TextTypeType.Time; anything else throws.
                                        /// </summary>
                                        protected override ISlide.Types.IElement.Types.IDataLink.Types
                                            .IPlaybackMarkerText.Types.ITextTypeUnion.TextTypeType PropNameToType(string propName)
                                        {
                                            return propName switch
                                            {
                                                nameof(Name) => ISlide.Types.IElement.Types.IDataLink.Types
                                                    .IPlaybackMarkerText.Types.ITextTypeUnion.TextTypeType.Name,
                                                nameof(Time) => ISlide.Types.IElement.Types.IDataLink.Types
                                                    .IPlaybackMarkerText.Types.ITextTypeUnion.TextTypeType.Time,
                                                _ => throw new InvalidOperationException("Unknown property name")
                                            };
                                        }
                                    }
                                }
                            }

                            internal partial class ChordProChart : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.IChordProChart
                            {
                                /// <summary>
                                /// Link kind with no properties, held under "chord_pro_chart__29".
                                /// </summary>
                                public ChordProChart(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// Throws for every name.
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    throw new InvalidOperationException("Unknown property name");
                                }

                                /// <summary>
                                /// Null for every key.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return null;
                                }
                            }

                            internal partial class TimecodeText : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeText
                            {
                                /// <summary>
                                /// Link kind with no properties, held under "timecode_text__33".
                                /// </summary>
                                public TimecodeText(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// Throws for every name.
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    throw new InvalidOperationException("Unknown property name");
                                }

                                /// <summary>
                                /// Null for every key.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return null;
                                }
                            }

                            internal partial class TimecodeStatus : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeStatus
                            {
                                /// <summary>
                                /// Link kind with no properties, held under "timecode_status__34".
                                /// </summary>
                                public TimecodeStatus(bool enableCRDT) : base(enableCRDT)
                                {
                                }

                                /// <summary>
                                /// Throws for every name.
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    throw new InvalidOperationException("Unknown property name");
                                }

                                /// <summary>
                                /// Null for every key.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return null;
                                }
                            }

                            /// <summary>
                            /// The data link's tagged union over 34 link kinds, with
                            /// PropertyTypeType as its tag enum. Every member is an entity reached
                            /// through GetEntity and SetEntity by nameof, and each name must appear
                            /// in all three tables below.
                            /// </summary>
                            public class PropertyTypeUnion
                                : EntityFramework.Impl.UnionFieldBase<ISlide.Types.IElement.Types.IDataLink.Types
                                    .IPropertyTypeUnion.PropertyTypeType>,
                                    ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion
                            {
                                /// <summary>
                                /// Ticker case under "ticker__1".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    ITicker? Ticker
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .ITicker>(nameof(Ticker));
                                    }
                                    set { base.SetEntity(nameof(Ticker), value); }
                                }

                                /// <summary>
                                /// Alternate text case under "alternate_text__2"; the property name
                                /// differs from its class name, AlternateElementText.
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    IAlternateElementText? AlternateText
                                {
                                    get
                                    {
                                        return base
                                            .GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                                .IAlternateElementText>(nameof(AlternateText));
                                    }
                                    set { base.SetEntity(nameof(AlternateText), value); }
                                }

                                /// <summary>
                                /// Timer text case under "timer_text__3".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    ITimerText? TimerText
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .ITimerText>(nameof(TimerText));
                                    }
                                    set { base.SetEntity(nameof(TimerText), value); }
                                }

                                /// <summary>
                                /// Clock text case under "clock_text__4".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    IClockText? ClockText
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IClockText>(nameof(ClockText));
                                    }
                                    set { base.SetEntity(nameof(ClockText), value); }
                                }

                                /// <summary>
                                /// Chord chart case under "chord_chart__5", a kind with no
                                /// properties.
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    IChordChart? ChordChart
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IChordChart>(nameof(ChordChart));
                                    }
                                    set { base.SetEntity(nameof(ChordChart), value); }
                                }

                                /// <summary>
                                /// Output screen case under "output_screen__6".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    IOutputScreen? OutputScreen
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IOutputScreen>(nameof(OutputScreen));
                                    }
                                    set { base.SetEntity(nameof(OutputScreen), value); }
                                }

                                /// <summary>
                                /// Case under "pco_live__7"; the property is spelled PcoLive while
                                /// the class is PCOLive.
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    IPCOLive? PcoLive
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IPCOLive>(nameof(PcoLive));
                                    }
                                    set { base.SetEntity(nameof(PcoLive), value); }
                                }

                                /// <summary>
                                /// Alternate fill case under "alternate_fill__8".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    IAlternateElementFill? AlternateFill
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IAlternateElementFill>(nameof(AlternateFill));
                                    }
                                    set { base.SetEntity(nameof(AlternateFill), value); }
                                }

                                /// <summary>
                                /// Visibility link case under "visibility_link__9".
                                /// </summary>
                                public ISlide.Types
                                    .IElement.Types.IDataLink.Types.IVisibilityLink?
                                    VisibilityLink
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types
                                            .IElement.Types.IDataLink.Types.IVisibilityLink>(nameof(VisibilityLink));
                                    }
                                    set { base.SetEntity(nameof(VisibilityLink), value); }
                                }

                                /// <summary>
                                /// Slide text case under "slide_text__10".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    ISlideText? SlideText
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .ISlideText>(nameof(SlideText));
                                    }
                                    set { base.SetEntity(nameof(SlideText), value); }
                                }

                                /// <summary>
                                /// Stage message case under "stage_message__11".
                                /// </summary>
                                public ISlide.Types.
                                    IElement.Types.IDataLink.Types.IStageMessage? StageMessage
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types
                                            .IElement.Types.IDataLink.Types.IStageMessage>(nameof(StageMessage));
                                    }
                                    set { base.SetEntity(nameof(StageMessage), value); }
                                }

                                /// <summary>
                                /// Video countdown case under "video_countdown__12".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    IVideoCountdown? VideoCountdown
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IVideoCountdown>(nameof(VideoCountdown));
                                    }
                                    set { base.SetEntity(nameof(VideoCountdown), value); }
                                }

                                /// <summary>
                                /// Slide image case under "slide_image__13".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    ISlideImage? SlideImage
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .ISlideImage>(nameof(SlideImage));
                                    }
                                    set { base.SetEntity(nameof(SlideImage), value); }
                                }

                                /// <summary>
                                /// Typed ICCLIText, implemented by RALVAVIAText, under
                                /// "ralvavia_text__14".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    ICCLIText? RalvaviaText
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.
                                            ICCLIText>(nameof(RalvaviaText));
                                    }
                                    set { base.SetEntity(nameof(RalvaviaText), value); }
                                }

                                /// <summary>
                                /// Group name case under "group_name__15".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    IGroupName? GroupName
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IGroupName>(nameof(GroupName));
                                    }
                                    set { base.SetEntity(nameof(GroupName), value); }
                                }

                                /// <summary>
                                /// Group color case under "group_color__16".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    IGroupColor? GroupColor
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IGroupColor>(nameof(GroupColor));
                                    }
                                    set { base.SetEntity(nameof(GroupColor), value); }
                                }

                                /// <summary>
                                /// Presentation notes case under "presentation_notes__17".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    IPresentationNotes? PresentationNotes
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IPresentationNotes>(nameof(PresentationNotes));
                                    }
                                    set { base.SetEntity(nameof(PresentationNotes), value); }
                                }

                                /// <summary>
                                /// Playlist item case under "playlist_item__18".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    IPlaylistItem? PlaylistItem
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IPlaylistItem>(nameof(PlaylistItem));
                                    }
                                    set { base.SetEntity(nameof(PlaylistItem), value); }
                                }

                                /// <summary>
                                /// Case under "auto_advance_time_remaining__19".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    IAutoAdvanceTimeRemaining? AutoAdvanceTimeRemaining
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IAutoAdvanceTimeRemaining>(nameof(AutoAdvanceTimeRemaining));
                                    }
                                    set { base.SetEntity(nameof(AutoAdvanceTimeRemaining), value); }
                                }

                                /// <summary>
                                /// Capture status text case under "capture_status_text__20".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    ICaptureStatusText? CaptureStatusText
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .ICaptureStatusText>(nameof(CaptureStatusText));
                                    }
                                    set { base.SetEntity(nameof(CaptureStatusText), value); }
                                }

                                /// <summary>
                                /// Capture status color case under "capture_status_color__21".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    ICaptureStatusColor? CaptureStatusColor
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .ICaptureStatusColor>(nameof(CaptureStatusColor));
                                    }
                                    set { base.SetEntity(nameof(CaptureStatusColor), value); }
                                }

                                /// <summary>
                                /// Slide count case under "slide_count__22".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    ISlideCount? SlideCount
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .ISlideCount>(nameof(SlideCount));
                                    }
                                    set { base.SetEntity(nameof(SlideCount), value); }
                                }

                                /// <summary>
                                /// Audio countdown case under "audio_countdown__23".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    IAudioCountdown? AudioCountdown
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IAudioCountdown>(nameof(AudioCountdown));
                                    }
                                    set { base.SetEntity(nameof(AudioCountdown), value); }
                                }

                                /// <summary>
                                /// Presentation case under "presentation__24".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    IPresentation? Presentation
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IPresentation>(nameof(Presentation));
                                    }
                                    set { base.SetEntity(nameof(Presentation), value); }
                                }

                                /// <summary>
                                /// Case under "slide_Label_Text__25", a key with capital letters
                                /// mid-word that must be kept exactly.
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    ISlideLabelText? SlideLabelText
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .ISlideLabelText>(nameof(SlideLabelText));
                                    }
                                    set { base.SetEntity(nameof(SlideLabelText), value); }
                                }

                                /// <summary>
                                /// Case under "slide_Label_Color__26", with the same mixed casing.
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    ISlideLabelColor? SlideLabelColor
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .ISlideLabelColor>(nameof(SlideLabelColor));
                                    }
                                    set { base.SetEntity(nameof(SlideLabelColor), value); }
                                }

                                /// <summary>
                                /// RSS feed case under "rss_feed__27"; the property is spelled
                                /// RssFeed and the class RSSFeed.
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types
                                    .IRSSFeed? RssFeed
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types
                                            .IDataLink.Types.IRSSFeed>(nameof(RssFeed));
                                    }
                                    set { base.SetEntity(nameof(RssFeed), value); }
                                }

                                /// <summary>
                                /// File feed case under "file_feed__28".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    IFileFeed? FileFeed
                                {
                                    get { return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IFileFeed>(nameof(FileFeed)); }
                                    set { base.SetEntity(nameof(FileFeed), value); }
                                }

                                /// <summary>
                                /// Chord pro chart case under "chord_pro_chart__29".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    IChordProChart? ChordProChart
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IChordProChart>(nameof(ChordProChart));
                                    }
                                    set { base.SetEntity(nameof(ChordProChart), value); }
                                }

                                /// <summary>
                                /// Playback marker text case under "playback_marker_text__30".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    IPlaybackMarkerText? PlaybackMarkerText
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IPlaybackMarkerText>(nameof(PlaybackMarkerText));
                                    }
                                    set { base.SetEntity(nameof(PlaybackMarkerText), value); }
                                }

                                /// <summary>
                                /// Typed IPlaybackMarkerIdentifier, the same interface as
                                /// PlaybackMarkerText.Identifier, under
                                /// "playback_marker_color__32". It is the 31st member, yet no key
                                /// in this table ends in "__31".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    IPlaybackMarkerIdentifier? PlaybackMarkerColor
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .IPlaybackMarkerIdentifier>(nameof(PlaybackMarkerColor));
                                    }
                                    set { base.SetEntity(nameof(PlaybackMarkerColor), value); }
                                }

                                /// <summary>
                                /// Timecode text case under "timecode_text__33".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    ITimecodeText? TimecodeText
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .ITimecodeText>(nameof(TimecodeText));
                                    }
                                    set { base.SetEntity(nameof(TimecodeText), value); }
                                }

                                /// <summary>
                                /// Timecode status case under "timecode_status__34".
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.
                                    ITimecodeStatus? TimecodeStatus
                                {
                                    get
                                    {
                                        return base.GetEntity<ISlide.Types.IElement.Types.IDataLink.Types
                                            .ITimecodeStatus>(nameof(TimecodeStatus));
                                    }
                                    set { base.SetEntity(nameof(TimecodeStatus), value); }
                                }

                                /// <summary>
                                /// IMessage case under "message_text__35". Its type lies outside
                                /// the ISlide.Types.IElement.Types.IDataLink nesting that every
                                /// other member's type uses.
                                /// </summary>
                                public IMessage? MessageText
                                {
                                    get { return base.GetEntity<IMessage>(nameof(MessageText)); }
                                    set { base.SetEntity(nameof(MessageText), value); }
                                }

                                /// <summary>
                                /// Parameterless; hands the base PropertyTypeType.None and "__tag".
                                /// </summary>
                                public PropertyTypeUnion() : base(ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.None, "__tag")
                                {
                                }

                                /// <summary>
                                /// Thirty-four arms, one per member; "PlaybackMarkerColor" returns
                                /// "playback_marker_color__32". Unlisted names throw.
                                /// </summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(Ticker) => "ticker__1",
                                        nameof(AlternateText) => "alternate_text__2",
                                        nameof(TimerText) => "timer_text__3",
                                        nameof(ClockText) => "clock_text__4",
                                        nameof(ChordChart) => "chord_chart__5",
                                        nameof(OutputScreen) => "output_screen__6",
                                        nameof(PcoLive) => "pco_live__7",
                                        nameof(AlternateFill) => "alternate_fill__8",
                                        nameof(VisibilityLink) => "visibility_link__9",
                                        nameof(SlideText) => "slide_text__10",
                                        nameof(StageMessage) => "stage_message__11",
                                        nameof(VideoCountdown) => "video_countdown__12",
                                        nameof(SlideImage) => "slide_image__13",
                                        nameof(RalvaviaText) => "ralvavia_text__14",
                                        nameof(GroupName) => "group_name__15",
                                        nameof(GroupColor) => "group_color__16",
                                        nameof(PresentationNotes) => "presentation_notes__17",
                                        nameof(PlaylistItem) => "playlist_item__18",
                                        nameof(AutoAdvanceTimeRemaining) => "auto_advance_time_remaining__19",
                                        nameof(CaptureStatusText) => "capture_status_text__20",
                                        nameof(CaptureStatusColor) => "capture_status_color__21",
                                        nameof(SlideCount) => "slide_count__22",
                                        nameof(AudioCountdown) => "audio_countdown__23",
                                        nameof(Presentation) => "presentation__24",
                                        nameof(SlideLabelText) => "slide_Label_Text__25",
                                        nameof(SlideLabelColor) => "slide_Label_Color__26",
                                        nameof(RssFeed) => "rss_feed__27",
                                        nameof(FileFeed) => "file_feed__28",
                                        nameof(ChordProChart) => "chord_pro_chart__29",
                                        nameof(PlaybackMarkerText) => "playback_marker_text__30",
                                        nameof(PlaybackMarkerColor) => "playback_marker_color__32",
                                        nameof(TimecodeText) => "timecode_text__33",
                                        nameof(TimecodeStatus) => "timecode_status__34",
                                        nameof(MessageText) => "message_text__35",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>
                                /// Thirty-four keys back. "PropertyType__union", the key under
                                /// which DataLink holds this union, gives null here.
                                /// </summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "ticker__1" => nameof(Ticker),
                                        "alternate_text__2" => nameof(AlternateText),
                                        "timer_text__3" => nameof(TimerText),
                                        "clock_text__4" => nameof(ClockText),
                                        "chord_chart__5" => nameof(ChordChart),
                                        "output_screen__6" => nameof(OutputScreen),
                                        "pco_live__7" => nameof(PcoLive),
                                        "alternate_fill__8" => nameof(AlternateFill),
                                        "visibility_link__9" => nameof(VisibilityLink),
                                        "slide_text__10" => nameof(SlideText),
                                        "stage_message__11" => nameof(StageMessage),
                                        "video_countdown__12" => nameof(VideoCountdown),
                                        "slide_image__13" => nameof(SlideImage),
                                        "ralvavia_text__14" => nameof(RalvaviaText),
                                        "group_name__15" => nameof(GroupName),
                                        "group_color__16" => nameof(GroupColor),
                                        "presentation_notes__17" => nameof(PresentationNotes),
                                        "playlist_item__18" => nameof(PlaylistItem),
                                        "auto_advance_time_remaining__19" => nameof(AutoAdvanceTimeRemaining),
                                        "capture_status_text__20" => nameof(CaptureStatusText),
                                        "capture_status_color__21" => nameof(CaptureStatusColor),
                                        "slide_count__22" => nameof(SlideCount),
                                        "audio_countdown__23" => nameof(AudioCountdown),
                                        "presentation__24" => nameof(Presentation),
                                        "slide_Label_Text__25" => nameof(SlideLabelText),
                                        "slide_Label_Color__26" => nameof(SlideLabelColor),
                                        "rss_feed__27" => nameof(RssFeed),
                                        "file_feed__28" => nameof(FileFeed),
                                        "chord_pro_chart__29" => nameof(ChordProChart),
                                        "playback_marker_text__30" => nameof(PlaybackMarkerText),
                                        "playback_marker_color__32" => nameof(PlaybackMarkerColor),
                                        "timecode_text__33" => nameof(TimecodeText),
                                        "timecode_status__34" => nameof(TimecodeStatus),
                                        "message_text__35" => nameof(MessageText),
                                        _ => null
                                    };
                                }

                                /// <summary>
                                /// Maps each member name to the PropertyTypeType case of the same
                                /// name: "RalvaviaText" gives PropertyTypeType.RalvaviaText. None
                                /// never comes out, and an unlisted name throws.
                                /// </summary>
                                protected override ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType PropNameToType(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(Ticker) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.Ticker,
                                        nameof(AlternateText) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.AlternateText,
                                        nameof(TimerText) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.TimerText,
                                        nameof(ClockText) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.ClockText,
                                        nameof(ChordChart) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.ChordChart,
                                        nameof(OutputScreen) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.OutputScreen,
                                        nameof(PcoLive) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.PcoLive,
                                        nameof(AlternateFill) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.AlternateFill,
                                        nameof(VisibilityLink) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.VisibilityLink,
                                        nameof(SlideText) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.SlideText,
                                        nameof(StageMessage) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.StageMessage,
                                        nameof(VideoCountdown) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.VideoCountdown,
                                        nameof(SlideImage) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.SlideImage,
                                        nameof(RalvaviaText) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.RalvaviaText,
                                        nameof(GroupName) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.GroupName,
                                        nameof(GroupColor) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.GroupColor,
                                        nameof(PresentationNotes) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.PresentationNotes,
                                        nameof(PlaylistItem) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.PlaylistItem,
                                        nameof(AutoAdvanceTimeRemaining) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.AutoAdvanceTimeRemaining,
                                        nameof(CaptureStatusText) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.CaptureStatusText,
                                        nameof(CaptureStatusColor) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.CaptureStatusColor,
                                        nameof(SlideCount) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.SlideCount,
                                        nameof(AudioCountdown) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.AudioCountdown,
                                        nameof(Presentation) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.Presentation,
                                        nameof(SlideLabelText) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.SlideLabelText,
                                        nameof(SlideLabelColor) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.SlideLabelColor,
                                        nameof(RssFeed) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.RssFeed,
                                        nameof(FileFeed) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.FileFeed,
                                        nameof(ChordProChart) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.ChordProChart,
                                        nameof(PlaybackMarkerText) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.PlaybackMarkerText,
                                        nameof(PlaybackMarkerColor) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.PlaybackMarkerColor,
                                        nameof(TimecodeText) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.TimecodeText,
                                        nameof(TimecodeStatus) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.TimecodeStatus,
                                        nameof(MessageText) => ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.MessageText,
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }
                            }
                        }
                    }

                    internal partial class TextScroller : EntityFramework.Impl.EntityBase, ISlide.Types.IElement.Types.ITextScroller
                    {
                        /// <summary>
                        /// Bool under "should_scroll__1". The other seven settings keep their
                        /// values whether this is true or false.
                        /// </summary>
                        public bool ShouldScroll
                        {
                            get { return base.GetBool(nameof(ShouldScroll)); }
                            set { base.SetValue(nameof(ShouldScroll), value); }
                        }

                        /// <summary>
                        /// Double under "scroll_rate__2", not range-checked.
                        /// </summary>
                        public double ScrollRate
                        {
                            get { return base.GetDouble(nameof(ScrollRate)); }
                            set { base.SetValue(nameof(ScrollRate), value); }
                        }

                        /// <summary>
                        /// Bool under "should_repeat__3".
                        /// </summary>
                        public bool ShouldRepeat
                        {
                            get { return base.GetBool(nameof(ShouldRepeat)); }
                            set { base.SetValue(nameof(ShouldRepeat), value); }
                        }

                        /// <summary>
                        /// Double under "repeat_distance__4"; it is kept even when ShouldRepeat is
                        /// false.
                        /// </summary>
                        public double RepeatDistance
                        {
                            get { return base.GetDouble(nameof(RepeatDistance)); }
                            set { base.SetValue(nameof(RepeatDistance), value); }
                        }

                        /// <summary>
                        /// Direction enum under "scrolling_direction__5".
                        /// </summary>
                        public ISlide.Types.IElement.Types.ITextScroller.Types.Direction ScrollingDirection
                        {
                            get { return base.GetEnum<ISlide.Types.IElement.Types.ITextScroller.Types.Direction>(nameof(ScrollingDirection)); }
                            set { base.SetEnum(nameof(ScrollingDirection), value); }
                        }

                        /// <summary>
                        /// Bool under "starts_off_screen__6".
                        /// </summary>
                        public bool StartsOffScreen
                        {
                            get { return base.GetBool(nameof(StartsOffScreen)); }
                            set { base.SetValue(nameof(StartsOffScreen), value); }
                        }

                        /// <summary>
                        /// Double under "fade_left__7", not range-checked.
                        /// </summary>
                        public double FadeLeft
                        {
                            get { return base.GetDouble(nameof(FadeLeft)); }
                            set { base.SetValue(nameof(FadeLeft), value); }
                        }

                        /// <summary>
                        /// Double under "fade_right__8", stored apart from FadeLeft, so the two can
                        /// differ.
                        /// </summary>
                        public double FadeRight
                        {
                            get { return base.GetDouble(nameof(FadeRight)); }
                            set { base.SetValue(nameof(FadeRight), value); }
                        }

                        /// <summary>
                        /// Empty body; all eight members are scalars or enums.
                        /// </summary>
                        public TextScroller(bool enableCRDT) : base(enableCRDT)
                        {
                        }

                        /// <summary>
                        /// Eight arms; "FadeRight" returns "fade_right__8". Unlisted names throw.
                        /// </summary>
                        protected override string PropNameToKey(string propName)
                        {
                            return propName switch
                            {
                                nameof(ShouldScroll) => "should_scroll__1",
                                nameof(ScrollRate) => "scroll_rate__2",
                                nameof(ShouldRepeat) => "should_repeat__3",
                                nameof(RepeatDistance) => "repeat_distance__4",
                                nameof(ScrollingDirection) => "scrolling_direction__5",
                                nameof(StartsOffScreen) => "starts_off_screen__6",
                                nameof(FadeLeft) => "fade_left__7",
                                nameof(FadeRight) => "fade_right__8",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <summary>
                        /// Eight keys back; "fade_right__9" gives null because suffixes must match
                        /// exactly.
                        /// </summary>
                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                "should_scroll__1" => nameof(ShouldScroll),
                                "scroll_rate__2" => nameof(ScrollRate),
                                "should_repeat__3" => nameof(ShouldRepeat),
                                "repeat_distance__4" => nameof(RepeatDistance),
                                "scrolling_direction__5" => nameof(ScrollingDirection),
                                "starts_off_screen__6" => nameof(StartsOffScreen),
                                "fade_left__7" => nameof(FadeLeft),
                                "fade_right__8" => nameof(FadeRight),
                                _ => null
                            };
                        }

                        public partial class Types
                        {
                        }
                    }
                }
            }
        }
    }
}
