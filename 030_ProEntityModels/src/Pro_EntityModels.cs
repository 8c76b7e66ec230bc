/*
 * Defines entity classes that keep their values in a keyed store inherited from EntityBase or
 * DocumentBase. Each property accessor passes its own name to a base helper such as GetString,
 * GetEnum, GetEntity or SetValue. Three overrides serve that store: PropNameToKey turns a property
 * name into a numbered snake_case key, KeyToPropName reverses that mapping, and UpliftValue turns
 * a raw stored value into the property's type. Each constructor first calls the base constructor
 * (entities also pass a factory that builds a fresh instance with the same enableCRDT flag), then
 * creates any collection fields, and calls FinalizeSetup last.
 */
namespace Pro.EntityModels
{    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal class CopyrightLayout : global::Pro.EntityFramework.Impl.EntityBase<global::Pro.EntityModels.ICopyrightLayout>, global::Pro.EntityModels.ICopyrightLayout
    {
        /// <summary>
        /// The factory lambda captures enableCRDT, so each instance it builds uses the same flag as
        /// this one. FinalizeSetup runs only after the base constructor has finished.
        /// </summary>
        public CopyrightLayout(global::System.Boolean enableCRDT) : base(enableCRDT, () => new global::Pro.EntityModels.CopyrightLayout(enableCRDT))
        {
            FinalizeSetup();
        }

        /// <summary>
        /// This class has no property names to map, so any name that reaches this method is unknown
        /// and causes an exception.
        /// </summary>
        protected override global::System.String PropNameToKey(global::System.String propName)
        {
            throw new global::System.InvalidOperationException("Unknown property name");
        }

        /// <summary>
        /// No key in stored data maps to a property here, so every key returns null rather than
        /// throwing.
        /// </summary>
        protected override global::System.String? KeyToPropName(global::System.String key)
        {
            return null;
        }

        /// <summary>
        /// With no properties, there is no value to convert.
        /// </summary>
        protected override global::System.Object? UpliftValue(global::System.String propName, global::System.Object value, global::System.Boolean enableCRDT)
        {
            return null;
        }

        /// <summary>
        /// The interface serves only as a container that groups the types nested in it.
        /// </summary>
        internal interface Types
        {
            [global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class Token : global::Pro.EntityFramework.Impl.EntityBase<global::Pro.EntityModels.ICopyrightLayout.Types.IToken>, global::Pro.EntityModels.ICopyrightLayout.Types.IToken
            {    
                /// <summary>
                /// The enum is read and written through GetEnum and SetEnum under the name
                /// "TokenType", which PropNameToKey turns into "token_type__1".
                /// </summary>
                public global::Pro.EntityModels.ICopyrightLayout.Types.TokenType TokenType
                {
                    get => GetEnum<global::Pro.EntityModels.ICopyrightLayout.Types.TokenType>(nameof(TokenType));
                    set => SetEnum<global::Pro.EntityModels.ICopyrightLayout.Types.TokenType>(nameof(TokenType), value);
                }

                public global::System.String Text
                {
                    get => GetString(nameof(Text));
                    set => SetValue(nameof(Text), value);
                }

                public Token(global::System.Boolean enableCRDT) : base(enableCRDT, () => new global::Pro.EntityModels.CopyrightLayout.Types.Token(enableCRDT))
                {
                    FinalizeSetup();
                }

                /// <summary>
                /// Keys follow the pattern snake_case name + "__" + field number; for example, Text
                /// maps to "text__2". Any change here must be matched in KeyToPropName, or stored
                /// data will no longer round-trip.
                /// </summary>
                protected override global::System.String PropNameToKey(global::System.String propName)
                {
                    return propName switch
                    {
                        nameof(TokenType) => "token_type__1",
                        nameof(Text) => "text__2",
                        _ => throw new global::System.InvalidOperationException("Unknown property name")
                    };
                }

                /// <summary>
                /// This is the inverse of PropNameToKey. An unknown key returns null instead of
                /// throwing, so keys that no property uses can be told apart and skipped.
                /// </summary>
                protected override global::System.String? KeyToPropName(global::System.String key)
                {
                    return key switch
                    {
                        "token_type__1" => nameof(TokenType),
                        "text__2" => nameof(Text),
                        _ => null,
                    };
                }

                /// <summary>
                /// TokenType is lifted only from an Int64: 4L becomes TokenType.Title, and an Int32
                /// or string gives null. The cast does not check the range, so 99L becomes an
                /// unnamed value of 99. Text gives null for anything that is not a string.
                /// </summary>
                protected override global::System.Object? UpliftValue(global::System.String propName, global::System.Object value, global::System.Boolean enableCRDT)
                {
                    return propName switch
                    {
                        nameof(TokenType) => value is global::System.Int64 intValue ? (global::Pro.EntityModels.ICopyrightLayout.Types.TokenType)intValue : null,
                        nameof(Text) => value as global::System.String,
                        _ => null,
                    };
                }
            }

            /// <summary>
            /// The numbers here are what a stored Int64 maps to. Renumbering a member changes the
            /// meaning of data that already exists.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public enum TokenType
            {
                Text = 0,
                Artist = 1,
                Author = 2,
                Publisher = 3,
                Title = 4,
                Copyrightyear = 5,
                Licensenumber = 6,
                Songnumber = 7,
            }
        }
    }
    
    /// <summary>
    /// The document derives from DocumentBase rather than EntityBase and passes no factory to its
    /// base. Its mapping overrides work the same way as the entities' overrides.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal class ClearGroupsDocument : global::Pro.EntityFramework.Impl.DocumentBase, global::Pro.EntityModels.IClearGroupsDocument
    {
        /// <summary>
        /// ApplicationInfo is a nested entity and is null when unset.
        /// </summary>
        public global::Pro.EntityModels.IApplicationInfo? ApplicationInfo
        {
            get => GetEntity<global::Pro.EntityModels.IApplicationInfo>(nameof(ApplicationInfo));
            set => SetEntity<global::Pro.EntityModels.IApplicationInfo>(nameof(ApplicationInfo), value);
        }
        /// <summary>
        /// Groups is get-only, so the constructor assigns the collection exactly once and callers
        /// change its contents rather than replacing it.
        /// </summary>
        public global::Pro.EntityFramework.ICollectionField<global::Pro.EntityModels.IClearGroupsDocument.Types.IClearGroup> Groups { get; }

        public ClearGroupsDocument(global::System.Boolean enableCRDT) : base(enableCRDT)
        {
            // The collection is created before FinalizeSetup, like every collection field in this
            // file.
            Groups = CreateCollection<global::Pro.EntityModels.IClearGroupsDocument.Types.IClearGroup>(nameof(Groups));
            FinalizeSetup();
        }

        /// <summary>
        /// ApplicationInfo maps to "application_info__1" and Groups to "groups__2". Any other name
        /// throws.
        /// </summary>
        protected override global::System.String PropNameToKey(global::System.String propName)
        {
            return propName switch
            {
                nameof(ApplicationInfo) => "application_info__1",
                nameof(Groups) => "groups__2",
                _ => throw new global::System.InvalidOperationException("Unknown property name")
            };
        }

        protected override global::System.String? KeyToPropName(global::System.String key)
        {
            return key switch
            {
                "application_info__1" => nameof(ApplicationInfo),
                "groups__2" => nameof(Groups),
                _ => null,
            };
        }

        /// <summary>
        /// For entity-typed and collection-of-entity properties, the incoming value is ignored and
        /// a fresh empty instance is returned, built with the same enableCRDT flag. For Groups,
        /// each call yields one new ClearGroup, which is the collection's element type.
        /// </summary>
        protected override global::System.Object? UpliftValue(global::System.String propName, global::System.Object value, global::System.Boolean enableCRDT)
        {
            return propName switch
            {
                nameof(ApplicationInfo) => new global::Pro.EntityModels.ApplicationInfo(enableCRDT),
                nameof(Groups) => new global::Pro.EntityModels.ClearGroupsDocument.Types.ClearGroup(enableCRDT),
                _ => null,
            };
        }

        internal interface Types
        {
            /// <summary>
            /// ClearGroup holds ten stored properties, numbered 1 to 10 in their keys in the order
            /// they are declared. These include two collections: LayerTargets holds entities and
            /// TimelineTargets holds enum values.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class ClearGroup : global::Pro.EntityFramework.Impl.EntityBase<global::Pro.EntityModels.IClearGroupsDocument.Types.IClearGroup>, global::Pro.EntityModels.IClearGroupsDocument.Types.IClearGroup
            {    
                /// <summary>
                /// Uuid and IconTintColor are nested entities. Both are nullable and use GetEntity
                /// and SetEntity.
                /// </summary>
                public global::Pro.EntityModels.IUUID? Uuid
                {
                    get => GetEntity<global::Pro.EntityModels.IUUID>(nameof(Uuid));
                    set => SetEntity<global::Pro.EntityModels.IUUID>(nameof(Uuid), value);
                }

                public global::System.String? Name
                {
                    get => GetString(nameof(Name));
                    set => SetValue(nameof(Name), value);
                }

                public global::Pro.EntityFramework.ICollectionField<global::Pro.EntityModels.IAction.Types.IClearType> LayerTargets { get; }

                public global::System.Boolean IsHiddenInPreview
                {
                    get => GetBool(nameof(IsHiddenInPreview));
                    set => SetValue(nameof(IsHiddenInPreview), value);
                }

                /// <summary>
                /// ImageData is a raw byte array, which UpliftValue passes through only when the
                /// stored value already is a byte[].
                /// </summary>
                public global::System.Byte[]? ImageData
                {
                    get => GetBinary(nameof(ImageData));
                    set => SetValue(nameof(ImageData), value);
                }

                /// <summary>
                /// Although ImageType's enum is declared inside the IClearGroup interface, the enum
                /// defined below is nested under this class, so the two types are distinct.
                /// </summary>
                public global::Pro.EntityModels.IClearGroupsDocument.Types.IClearGroup.Types.ImageType ImageType
                {
                    get => GetEnum<global::Pro.EntityModels.IClearGroupsDocument.Types.IClearGroup.Types.ImageType>(nameof(ImageType));
                    set => SetEnum<global::Pro.EntityModels.IClearGroupsDocument.Types.IClearGroup.Types.ImageType>(nameof(ImageType), value);
                }

                public global::System.Boolean IsIconTinted
                {
                    get => GetBool(nameof(IsIconTinted));
                    set => SetValue(nameof(IsIconTinted), value);
                }

                public global::Pro.EntityModels.IColor? IconTintColor
                {
                    get => GetEntity<global::Pro.EntityModels.IColor>(nameof(IconTintColor));
                    set => SetEntity<global::Pro.EntityModels.IColor>(nameof(IconTintColor), value);
                }

                /// <summary>
                /// Unlike LayerTargets, whose elements are entities, this collection holds plain
                /// enum values. UpliftValue therefore casts its elements from Int64 rather than
                /// building instances.
                /// </summary>
                public global::Pro.EntityFramework.ICollectionField<global::Pro.EntityModels.IAction.Types.ContentDestination> TimelineTargets { get; }

                public global::System.Boolean ClearPresentationNextSlide
                {
                    get => GetBool(nameof(ClearPresentationNextSlide));
                    set => SetValue(nameof(ClearPresentationNextSlide), value);
                }

                /// <summary>
                /// Both collections must exist before FinalizeSetup runs, so their creation comes
                /// first.
                /// </summary>
                public ClearGroup(global::System.Boolean enableCRDT) : base(enableCRDT, () => new global::Pro.EntityModels.ClearGroupsDocument.Types.ClearGroup(enableCRDT))
                {
                    LayerTargets = CreateCollection<global::Pro.EntityModels.IAction.Types.IClearType>(nameof(LayerTargets));
                    TimelineTargets = CreateCollection<global::Pro.EntityModels.IAction.Types.ContentDestination>(nameof(TimelineTargets));
                    FinalizeSetup();
                }

                /// <summary>
                /// The key numbers follow declaration order, from "uuid__1" to
                /// "clear_presentation_next_slide__10". The same numbers must appear in
                /// KeyToPropName.
                /// </summary>
                protected override global::System.String PropNameToKey(global::System.String propName)
                {
                    return propName switch
                    {
                        nameof(Uuid) => "uuid__1",
                        nameof(Name) => "name__2",
                        nameof(LayerTargets) => "layer_targets__3",
                        nameof(IsHiddenInPreview) => "is_hidden_in_preview__4",
                        nameof(ImageData) => "image_data__5",
                        nameof(ImageType) => "image_type__6",
                        nameof(IsIconTinted) => "is_icon_tinted__7",
                        nameof(IconTintColor) => "icon_tint_color__8",
                        nameof(TimelineTargets) => "timeline_targets__9",
                        nameof(ClearPresentationNextSlide) => "clear_presentation_next_slide__10",
                        _ => throw new global::System.InvalidOperationException("Unknown property name")
                    };
                }

                protected override global::System.String? KeyToPropName(global::System.String key)
                {
                    return key switch
                    {
                        "uuid__1" => nameof(Uuid),
                        "name__2" => nameof(Name),
                        "layer_targets__3" => nameof(LayerTargets),
                        "is_hidden_in_preview__4" => nameof(IsHiddenInPreview),
                        "image_data__5" => nameof(ImageData),
                        "image_type__6" => nameof(ImageType),
                        "is_icon_tinted__7" => nameof(IsIconTinted),
                        "icon_tint_color__8" => nameof(IconTintColor),
                        "timeline_targets__9" => nameof(TimelineTargets),
                        "clear_presentation_next_slide__10" => nameof(ClearPresentationNextSlide),
                        _ => null,
                    };
                }

                /// <summary>
                /// The entity cases (Uuid, LayerTargets, IconTintColor) return new empty instances.
                /// Strings and bytes use 'as', so a value of the wrong type gives null. The
                /// booleans use 'as bool?', so a stored 1L gives null rather than true. The enum
                /// cases lift only from Int64: for example, 12L for ImageType becomes
                /// Imagetypemegahorn, and 2L for a TimelineTargets element becomes
                /// ContentDestination value 2.
                /// </summary>
                protected override global::System.Object? UpliftValue(global::System.String propName, global::System.Object value, global::System.Boolean enableCRDT)
                {
                    return propName switch
                    {
                        nameof(Uuid) => new global::Pro.EntityModels.UUID(enableCRDT),
                        nameof(Name) => value as global::System.String,
                        nameof(LayerTargets) => new global::Pro.EntityModels.Action.Types.ClearType(enableCRDT),
                        nameof(IsHiddenInPreview) => value as global::System.Boolean?,
                        nameof(ImageData) => value as global::System.Byte[],
                        nameof(ImageType) => value is global::System.Int64 intValue ? (global::Pro.EntityModels.IClearGroupsDocument.Types.IClearGroup.Types.ImageType)intValue : null,
                        nameof(IsIconTinted) => value as global::System.Boolean?,
                        nameof(IconTintColor) => new global::Pro.EntityModels.Color(enableCRDT),
                        nameof(TimelineTargets) => value is global::System.Int64 intValue ? (global::Pro.EntityModels.IAction.Types.ContentDestination)intValue : null,
                        nameof(ClearPresentationNextSlide) => value as global::System.Boolean?,
                        _ => null,
                    };
                }

                /// <summary>
                /// This container holds the enum that the ImageType property uses.
                /// </summary>
                internal interface Types
                {
                    /// <summary>
                    /// Imagetypecustom is 0, which is this enum's default value. Values 1 to 10 are
                    /// named one through nine and then zero, so Imagetypezero is 10, not 0. As with
                    /// TokenType, the numbers are the stored values and must not be renumbered.
                    /// </summary>
                    [global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public enum ImageType
                    {
                        Imagetypecustom = 0,
                        Imagetypeone = 1,
                        Imagetypetwo = 2,
                        Imagetypethree = 3,
                        Imagetypefour = 4,
                        Imagetypefive = 5,
                        Imagetypesix = 6,
                        Imagetypeseven = 7,
                        Imagetypeeight = 8,
                        Imagetypenine = 9,
                        Imagetypezero = 10,
                        Imagetypeall = 11,
                        Imagetypemegahorn = 12,
                        Imagetypeplay = 13,
                        Imagetypebulb = 14,
                        Imagetypesunglasses = 15,
                        Imagetypearrow = 16,
                        Imagetypetarget = 17,
                        Imagetypestar = 18,
                        Imagetypesun = 19,
                        Imagetypebell = 20,
                        Imagetypepaperclip = 21,
                        Imagetypeflask = 22,
                        Imagetypeeyeglasses = 23,
                        Imagetypecupcake = 24,
                        Imagetypeslide = 25,
                        Imagetypehat = 26,
                        Imagetypeflower = 27,
                        Imagetypeheart = 28,
                        Imagetypemessage = 29,
                        Imagetypeaudio = 30,
                        Imagetypecloud = 31,
                        Imagetypeexclamation = 32,
                    }
                }
            }
        }
    }
}
