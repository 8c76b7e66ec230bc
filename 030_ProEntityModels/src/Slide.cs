using System;
using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using Pro.EntityModels;

namespace Pro.EntityModels
{
    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal partial class Slide : EntityBase<ISlide>, ISlide
    {
        #region Constructor
        public Slide(bool enableCRDT)
            : base(enableCRDT, () => new Slide(enableCRDT))
        {
            // Initialize all collections
            Elements = CreateCollection<ISlide.Types.IElement>("Elements");
            ElementBuildOrder = CreateCollection<IUUID>("ElementBuildOrder");
            Guidelines = CreateCollection<IAlignmentGuide>("Guidelines");
            FinalizeSetup();
        }
        #endregion

        #region Direct Naming Methods
        /// <summary>Converts property names to shorter LWW keys for Slide</summary>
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

        /// <summary>Converts short LWW keys back to property names for Slide</summary>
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

        /// <summary>Uplifts raw values to interfaces for Slide</summary>
        protected override object? UpliftValue(string propName, object value, bool enableCRDT)
        {
            return propName switch
            {
                nameof(DrawsBackgroundColor) => value as bool?,
                nameof(Elements) => new Slide.Types.Element(enableCRDT),
                nameof(ElementBuildOrder) => new UUID(enableCRDT),
                nameof(Guidelines) => new AlignmentGuide(enableCRDT),
                nameof(BackgroundColor) => new Color(enableCRDT),
                nameof(Size) => new Graphics.Types.Size(enableCRDT),
                nameof(Uuid) => new UUID(enableCRDT),
                _ => null
            };
        }
        #endregion
        #region Properties
        #region ICollectionField Properties
        public ICollectionField<ISlide.Types.IElement> Elements { get; }
        public ICollectionField<IUUID> ElementBuildOrder { get; }
        public ICollectionField<IAlignmentGuide> Guidelines { get; }
        #endregion
        #region Primitive Properties
        public bool DrawsBackgroundColor { get => GetBool(nameof(DrawsBackgroundColor)); set => SetValue(nameof(DrawsBackgroundColor), value); }
        #endregion EntityObject Properties
        #region EntityObject Properties
        public IColor? BackgroundColor { get => GetEntity<IColor>(nameof(BackgroundColor)); set => SetEntity<IColor>(nameof(BackgroundColor), value); }
        public IGraphics.Types.ISize? Size { get => GetEntity<IGraphics.Types.ISize>(nameof(Size)); set => SetEntity<IGraphics.Types.ISize>(nameof(Size), value); }
        public IUUID? Uuid { get => GetEntity<IUUID>(nameof(Uuid)); set => SetEntity<IUUID>(nameof(Uuid), value); }
        #endregion EntityObject Properties
        #endregion Properties
        internal partial interface Types
        {
            #region Concrete EntityObject Types

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal partial class Element : EntityBase<ISlide.Types.IElement>, ISlide.Types.IElement
            {
                #region Constructor
                public Element(bool enableCRDT)
                    : base(enableCRDT, () => new Slide.Types.Element(enableCRDT))
                {
                    // Initialize all collections

                    DataLinks = CreateCollection<ISlide.Types.IElement.Types.IDataLink>("DataLinks");
                    Childbuilds = CreateCollection<ISlide.Types.IElement.Types.IChildBuild>("Childbuilds");
                    FinalizeSetup();
                }
                #endregion

                #region Direct Naming Methods
                /// <summary>Converts property names to shorter LWW keys for Element</summary>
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

                /// <summary>Converts short LWW keys back to property names for Element</summary>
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

                /// <summary>Uplifts raw values to interfaces for Element</summary>
                protected override object? UpliftValue(string propName, object value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(Info) => value is long int64 ? (uint)int64 : null,
                        nameof(RevealType) => value is long int64 ? (ISlide.Types.IElement.Types.TextRevealType)int64 : null,
                        nameof(RevealFromIndex) => value is long int64 ? (uint)int64 : null,
                        nameof(_Element) => new Graphics.Types.Element(enableCRDT),
                        nameof(BuildIn) => new Slide.Types.Element.Types.Build(enableCRDT),
                        nameof(BuildOut) => new Slide.Types.Element.Types.Build(enableCRDT),
                        nameof(DataLinks) => new Slide.Types.Element.Types.DataLink(enableCRDT),
                        nameof(Childbuilds) => new Slide.Types.Element.Types.ChildBuild(enableCRDT),
                        nameof(TextScroller) => new Slide.Types.Element.Types.TextScroller(enableCRDT),
                        _ => null
                    };
                }
                #endregion
                #region Properties
                #region ICollectionField Properties
                public ICollectionField<ISlide.Types.IElement.Types.IDataLink> DataLinks { get; }
                public ICollectionField<ISlide.Types.IElement.Types.IChildBuild> Childbuilds { get; }
                #endregion
                #region EntityObject Properties
                public IGraphics.Types.IElement? _Element { get => GetEntity<IGraphics.Types.IElement>(nameof(_Element)); set => SetEntity<IGraphics.Types.IElement>(nameof(_Element), value); }
                public ISlide.Types.IElement.Types.IBuild? BuildIn { get => GetEntity<ISlide.Types.IElement.Types.IBuild>(nameof(BuildIn)); set => SetEntity<ISlide.Types.IElement.Types.IBuild>(nameof(BuildIn), value); }
                public ISlide.Types.IElement.Types.IBuild? BuildOut { get => GetEntity<ISlide.Types.IElement.Types.IBuild>(nameof(BuildOut)); set => SetEntity<ISlide.Types.IElement.Types.IBuild>(nameof(BuildOut), value); }
                public uint Info { get => GetUInt(nameof(Info)); set => SetValue(nameof(Info), value); }
                public ISlide.Types.IElement.Types.TextRevealType RevealType { get => GetEnum<ISlide.Types.IElement.Types.TextRevealType>(nameof(RevealType)); set => SetEnum<ISlide.Types.IElement.Types.TextRevealType>(nameof(RevealType), value); }
                public uint RevealFromIndex { get => GetUInt(nameof(RevealFromIndex)); set => SetValue(nameof(RevealFromIndex), value); }
                public ISlide.Types.IElement.Types.ITextScroller? TextScroller { get => GetEntity<ISlide.Types.IElement.Types.ITextScroller>(nameof(TextScroller)); set => SetEntity<ISlide.Types.IElement.Types.ITextScroller>(nameof(TextScroller), value); }
                #endregion EntityObject Properties
                #endregion Properties
                internal partial interface Types
                {
                    #region Concrete EntityObject Types

                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class Build : EntityBase<ISlide.Types.IElement.Types.IBuild>, ISlide.Types.IElement.Types.IBuild
                    {
                        #region Constructor
                        public Build(bool enableCRDT)
                            : base(enableCRDT, () => new Slide.Types.Element.Types.Build(enableCRDT))
                        {
                            FinalizeSetup();
                        }
                        #endregion

                        #region Direct Naming Methods
                        /// <summary>Converts property names to shorter LWW keys for Build</summary>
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

                        /// <summary>Converts short LWW keys back to property names for Build</summary>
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

                        /// <summary>Uplifts raw values to interfaces for Build</summary>
                        protected override object? UpliftValue(string propName, object value, bool enableCRDT)
                        {
                            return propName switch
                            {
                                nameof(Start) => value is long int64 ? (ISlide.Types.IElement.Types.IBuild.Types.Start)int64 : null,
                                nameof(Delaytime) => value as double?,
                                nameof(Uuid) => new UUID(enableCRDT),
                                nameof(Elementuuid) => new UUID(enableCRDT),
                                nameof(Transition) => new Transition(enableCRDT),
                                _ => null
                            };
                        }
                        #endregion
                        #region Properties
                        #region EntityObject Properties
                        public IUUID? Uuid { get => GetEntity<IUUID>(nameof(Uuid)); set => SetEntity<IUUID>(nameof(Uuid), value); }
                        public IUUID? Elementuuid { get => GetEntity<IUUID>(nameof(Elementuuid)); set => SetEntity<IUUID>(nameof(Elementuuid), value); }
                        public ISlide.Types.IElement.Types.IBuild.Types.Start Start { get => GetEnum<ISlide.Types.IElement.Types.IBuild.Types.Start>(nameof(Start)); set => SetEnum<ISlide.Types.IElement.Types.IBuild.Types.Start>(nameof(Start), value); }
                        public double Delaytime { get => GetDouble(nameof(Delaytime)); set => SetValue(nameof(Delaytime), value); }
                        public ITransition? Transition { get => GetEntity<ITransition>(nameof(Transition)); set => SetEntity<ITransition>(nameof(Transition), value); }
                        #endregion EntityObject Properties
                        #endregion Properties
                        internal interface Types
                        {
                            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                            public enum Start { OnClick, WithPrevious, AfterPrevious, WithSlide }
                        }
                    }

                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class ChildBuild : EntityBase<ISlide.Types.IElement.Types.IChildBuild>, ISlide.Types.IElement.Types.IChildBuild
                    {
                        #region Constructor
                        public ChildBuild(bool enableCRDT)
                            : base(enableCRDT, () => new Slide.Types.Element.Types.ChildBuild(enableCRDT))
                        {
                            FinalizeSetup();
                        }
                        #endregion

                        #region Direct Naming Methods
                        /// <summary>Converts property names to shorter LWW keys for ChildBuild</summary>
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

                        /// <summary>Converts short LWW keys back to property names for ChildBuild</summary>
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

                        /// <summary>Uplifts raw values to interfaces for ChildBuild</summary>
                        protected override object? UpliftValue(string propName, object value, bool enableCRDT)
                        {
                            return propName switch
                            {
                                nameof(Start) => value is long int64 ? (ISlide.Types.IElement.Types.IBuild.Types.Start)int64 : null,
                                nameof(Delaytime) => value as double?,
                                nameof(Index) => value is long int64 ? (uint)int64 : null,
                                nameof(Uuid) => new UUID(enableCRDT),
                                _ => null
                            };
                        }
                        #endregion
                        #region Properties
                        #region EntityObject Properties
                        public IUUID? Uuid { get => GetEntity<IUUID>(nameof(Uuid)); set => SetEntity<IUUID>(nameof(Uuid), value); }
                        public ISlide.Types.IElement.Types.IBuild.Types.Start Start { get => GetEnum<ISlide.Types.IElement.Types.IBuild.Types.Start>(nameof(Start)); set => SetEnum<ISlide.Types.IElement.Types.IBuild.Types.Start>(nameof(Start), value); }
                        public double Delaytime { get => GetDouble(nameof(Delaytime)); set => SetValue(nameof(Delaytime), value); }
                        public uint Index { get => GetUInt(nameof(Index)); set => SetValue(nameof(Index), value); }
                        #endregion EntityObject Properties
                        #endregion Properties
                    }

                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal partial class DataLink : EntityBase<ISlide.Types.IElement.Types.IDataLink>, ISlide.Types.IElement.Types.IDataLink
                    {
                        #region Constructor
                        public DataLink(bool enableCRDT)
                            : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink(enableCRDT))
                        {
                            // Initialize all unions
                            PropertyType = CreateUnion<Slide.Types.Element.Types.DataLink.Types.PropertyTypeUnion, ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType>("PropertyType");
                            FinalizeSetup();
                        }
                        #endregion

                        #region Direct Naming Methods
                        /// <summary>Converts property names to shorter LWW keys for DataLink</summary>
                        protected override string PropNameToKey(string propName)
                        {
                            return propName switch
                            {
                                nameof(PropertyType) => "PropertyType__union",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <summary>Converts short LWW keys back to property names for DataLink</summary>
                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                "PropertyType__union" => nameof(PropertyType),
                                _ => null
                            };
                        }

                        /// <summary>Uplifts raw values to interfaces for DataLink</summary>
                        protected override object? UpliftValue(string propName, object value, bool enableCRDT)
                        {
                            return propName switch
                            {
                                _ => null
                            };
                        }
                        #endregion
                        #region Properties
                        #region Union Properties
                        public ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion PropertyType { get; }
                        #endregion
                        #endregion Properties
                        internal partial interface Types
                        {
                            #region Concrete EntityObject Types

                            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                            internal class RSSFeed : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IRSSFeed>, ISlide.Types.IElement.Types.IDataLink.Types.IRSSFeed
                            {
                                #region Constructor
                                public RSSFeed(bool enableCRDT)
                                    : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.RSSFeed(enableCRDT))
                                {
                                    FinalizeSetup();
                                }
                                #endregion

                                #region Direct Naming Methods
                                /// <summary>Converts property names to shorter LWW keys for RSSFeed</summary>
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

                                /// <summary>Converts short LWW keys back to property names for RSSFeed</summary>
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

                                /// <summary>Uplifts raw values to interfaces for RSSFeed</summary>
                                protected override object? UpliftValue(string propName, object value, bool enableCRDT)
                                {
                                    return propName switch
                                    {
                                        nameof(Content) => value is long int64 ? (ISlide.Types.IElement.Types.IDataLink.Types.IRSSFeed.Types.ContentType)int64 : null,
                                        nameof(TextDelimiter) => value as string,
                                        nameof(Url) => new URL(enableCRDT),
                                        _ => null
                                    };
                                }
                                #endregion
                                #region Properties
                                #region EntityObject Properties
                                public IURL? Url { get => GetEntity<IURL>(nameof(Url)); set => SetEntity<IURL>(nameof(Url), value); }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IRSSFeed.Types.ContentType Content { get => GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IRSSFeed.Types.ContentType>(nameof(Content)); set => SetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IRSSFeed.Types.ContentType>(nameof(Content), value); }
                                public string? TextDelimiter { get => GetString(nameof(TextDelimiter)); set => SetValue(nameof(TextDelimiter), value); }
                                #endregion EntityObject Properties
                                #endregion Properties
                                internal interface Types
                                {
                                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                    public enum ContentType { TitleOnly, TitleAndDescription }
                                }
                            }

                            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                            internal class FileFeed : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IFileFeed>, ISlide.Types.IElement.Types.IDataLink.Types.IFileFeed
                            {
                                #region Constructor
                                public FileFeed(bool enableCRDT)
                                    : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.FileFeed(enableCRDT))
                                {
                                    FinalizeSetup();
                                }
                                #endregion

                                #region Direct Naming Methods
                                /// <summary>Converts property names to shorter LWW keys for FileFeed</summary>
                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(Url) => "url__1",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                /// <summary>Converts short LWW keys back to property names for FileFeed</summary>
                                protected override string? KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "url__1" => nameof(Url),
                                        _ => null
                                    };
                                }

                                /// <summary>Uplifts raw values to interfaces for FileFeed</summary>
                                protected override object? UpliftValue(string propName, object value, bool enableCRDT)
                                {
                                    return propName switch
                                    {
                                        nameof(Url) => new URL(enableCRDT),
                                        _ => null
                                    };
                                }
                                #endregion
                                #region Properties
                                #region EntityObject Properties
                                public IURL? Url { get => GetEntity<IURL>(nameof(Url)); set => SetEntity<IURL>(nameof(Url), value); }
                                #endregion EntityObject Properties
                                #endregion Properties
                            }

                            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                            internal partial class Ticker : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.ITicker>, ISlide.Types.IElement.Types.IDataLink.Types.ITicker
                            {
                                #region Constructor
                                public Ticker(bool enableCRDT)
                                    : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.Ticker(enableCRDT))
                                {
                                    // Initialize all unions
                                    SourceType = CreateUnion<Slide.Types.Element.Types.DataLink.Types.Ticker.Types.SourceTypeUnion, ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceTypeUnion.SourceTypeType>("SourceType");
                                    FinalizeSetup();
                                }
                                #endregion

                                #region Direct Naming Methods
                                /// <summary>Converts property names to shorter LWW keys for Ticker</summary>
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

                                /// <summary>Converts short LWW keys back to property names for Ticker</summary>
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

                                /// <summary>Uplifts raw values to interfaces for Ticker</summary>
                                protected override object? UpliftValue(string propName, object value, bool enableCRDT)
                                {
                                    return propName switch
                                    {
                                        nameof(PlayRate) => value as double?,
                                        nameof(ShouldLoop) => value as bool?,
                                        nameof(LoopDelay) => value as double?,
                                        nameof(TextDelimiter) => value as string,
                                        _ => null
                                    };
                                }
                                #endregion
                                #region Properties
                                #region Primitive Properties
                                public double PlayRate { get => GetDouble(nameof(PlayRate)); set => SetValue(nameof(PlayRate), value); }
                                public bool ShouldLoop { get => GetBool(nameof(ShouldLoop)); set => SetValue(nameof(ShouldLoop), value); }
                                public double LoopDelay { get => GetDouble(nameof(LoopDelay)); set => SetValue(nameof(LoopDelay), value); }
                                public string? TextDelimiter { get => GetString(nameof(TextDelimiter)); set => SetValue(nameof(TextDelimiter), value); }
                                #endregion EntityObject Properties

                                #region Union Properties
                                public ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ISourceTypeUnion SourceType { get; }
                                #endregion
                                #endregion Properties
                                internal partial interface Types
                                {
                                    #region Concrete EntityObject Types

                                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                    internal partial class RSSType : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRSSType>, ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRSSType
                                    {
                                        #region Properties
                                        #region EntityObject Properties
                                        public IURL? Url { get => GetEntity<IURL>(nameof(Url)); set => SetEntity<IURL>(nameof(Url), value); }
                                        #endregion EntityObject Properties
                                        #endregion Properties
                                    }

                                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                    internal class TextType : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ITextType>, ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ITextType
                                    {
                                        #region Constructor
                                        public TextType(bool enableCRDT)
                                            : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.Ticker.Types.TextType(enableCRDT))
                                        {
                                            FinalizeSetup();
                                        }
                                        #endregion

                                        #region Direct Naming Methods
                                        /// <summary>Converts property names to shorter LWW keys for TextType</summary>
                                        protected override string PropNameToKey(string propName)
                                        {
                                            return propName switch
                                            {
                                                nameof(Text) => "text__1",
                                                _ => throw new InvalidOperationException("Unknown property name")
                                            };
                                        }

                                        /// <summary>Converts short LWW keys back to property names for TextType</summary>
                                        protected override string? KeyToPropName(string key)
                                        {
                                            return key switch
                                            {
                                                "text__1" => nameof(Text),
                                                _ => null
                                            };
                                        }

                                        /// <summary>Uplifts raw values to interfaces for TextType</summary>
                                        protected override object? UpliftValue(string propName, object value, bool enableCRDT)
                                        {
                                            return propName switch
                                            {
                                                nameof(Text) => value as string,
                                                _ => null
                                            };
                                        }
                                        #endregion
                                        #region Properties
                                        #region EntityObject Properties
                                        public string? Text { get => GetString(nameof(Text)); set => SetValue(nameof(Text), value); }
                                        #endregion EntityObject Properties
                                        #endregion Properties
                                    }

                                    #endregion
                                }
                            }

                            #endregion
                        }
                    }

                    #endregion
                }
            }
            #endregion
        }

    }

}
