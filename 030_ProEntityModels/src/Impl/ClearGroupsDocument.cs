/*
 * Defines the entity model for a document that holds an application-info entity and an array of
 * clear groups, along with the nested ClearGroup entity. Each property reads and writes through
 * base-class helpers, passing its own C# property name as a string. Each class overrides
 * PropNameToKey and KeyToPropName to translate between those names and stored keys such as
 * "groups__2". Array fields are created once in the constructors and exposed as get-only
 * properties. The two mapping methods in each class form a pair, so adding, renaming or removing a
 * property means editing both switches together with the accessor.
 */
using System;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl
{
    internal class ClearGroupsDocument : DocumentBase, IClearGroupsDocument
    {
        /// <summary>
        /// Stored as a nested entity under the name "ApplicationInfo", which must match a case in
        /// PropNameToKey.
        /// </summary>
        public IApplicationInfo ApplicationInfo 
        {
            get => GetEntity<IApplicationInfo>("ApplicationInfo");
            set => SetEntity<IApplicationInfo>("ApplicationInfo", value);
        }

        /// <summary>
        /// Get-only because the array object is created once in the constructor; callers change its
        /// contents rather than replacing it.
        /// </summary>
        public IArrayField<IClearGroupsDocument.Types.IClearGroup> Groups { get; }
        
        /// <summary>
        /// enableCRDT is handed to the base class unchanged; this class does nothing else with it.
        /// </summary>
        public ClearGroupsDocument(bool enableCRDT) : base(enableCRDT) 
        {
            // The name "Groups" corresponds to the key "groups__2" in PropNameToKey.
            Groups = CreateArray<IClearGroupsDocument.Types.IClearGroup>("Groups");
        }

        /// <summary>
        /// Forward mapping from property name to stored key. A name with no case here throws
        /// InvalidOperationException instead of falling back to a default key, so a misspelled name
        /// string in an accessor surfaces as an exception.
        /// </summary>
        protected override string PropNameToKey(string propName)
        {
            return propName switch
            {
                "ApplicationInfo" => "application_info__1",
                "Groups" => "groups__2",
                _ => throw new InvalidOperationException("Unknown property name")
            };
        }

        /// <summary>
        /// Reverse of PropNameToKey: for example, "groups__2" maps back to "Groups". An unknown key
        /// returns null rather than throwing, so callers must handle a null result.
        /// </summary>
        protected override string KeyToPropName(string key)
        {
            return key switch
            {
                "application_info__1" => "ApplicationInfo",
                "groups__2" => "Groups", 
                _ => null
            };
        }

        public class Types 
        {
            /// <summary>
            /// One clear group: its identity, display name, layer and timeline target arrays,
            /// preview visibility, icon image bytes with their image type and tint, and a flag
            /// about the next presentation slide.
            /// </summary>
            internal class ClearGroup : EntityBase, IClearGroupsDocument.Types.IClearGroup
            {
                public IUUID Uuid 
                {
                    get => GetEntity<IUUID>("Uuid");
                    set => SetEntity<IUUID>("Uuid", value);
                }

                public string Name 
                {
                    get => GetString("Name");
                    set => SetValue("Name", value);
                }

                public IArrayField<IAction.Types.IClearType> LayerTargets { get; }

                public bool IsHiddenInPreview
                {
                    get => GetBool("IsHiddenInPreview");
                    set => SetValue("IsHiddenInPreview", value);
                }

                /// <summary>
                /// Raw bytes stored as a binary value; the separate ImageType property carries the
                /// enum describing them.
                /// </summary>
                public byte[] ImageData
                {
                    get => GetBinary("ImageData");
                    set => SetValue("ImageData", value);
                }

                /// <summary>
                /// Enum values go through GetEnum and SetEnum, unlike the strings, bools and bytes,
                /// which are written with SetValue.
                /// </summary>
                public IClearGroupsDocument.Types.IClearGroup.Types.ImageType ImageType
                {
                    get => GetEnum<IClearGroupsDocument.Types.IClearGroup.Types.ImageType>("ImageType");
                    set => SetEnum<IClearGroupsDocument.Types.IClearGroup.Types.ImageType>("ImageType", value);
                }

                public bool IsIconTinted
                {
                    get => GetBool("IsIconTinted");
                    set => SetValue("IsIconTinted", value);
                }

                public IColor IconTintColor 
                {
                    get => GetEntity<IColor>("IconTintColor");
                    set => SetEntity<IColor>("IconTintColor", value);
                }

                public IArrayField<IAction.Types.ContentDestination> TimelineTargets { get; }

                public bool ClearPresentationNextSlide
                {
                    get => GetBool("ClearPresentationNextSlide");
                    set => SetValue("ClearPresentationNextSlide", value);
                }

                /// <summary>
                /// Both arrays are created here, so LayerTargets and TimelineTargets are never null
                /// once construction finishes.
                /// </summary>
                public ClearGroup(bool enableCRDT) : base(enableCRDT) 
                {
                    LayerTargets = CreateArray<IAction.Types.IClearType>("LayerTargets");
                    TimelineTargets = CreateArray<IAction.Types.ContentDestination>("TimelineTargets");
                }

                /// <summary>
                /// Keys carry suffixes 1 to 10 in the order the properties are declared. Each name
                /// string used by an accessor above must appear here, or the lookup throws.
                /// </summary>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        "Uuid" => "uuid__1",
                        "Name" => "name__2",
                        "LayerTargets" => "layer_targets__3",
                        "IsHiddenInPreview" => "is_hidden_in_preview__4",
                        "ImageData" => "image_data__5",
                        "ImageType" => "image_type__6",
                        "IsIconTinted" => "is_icon_tinted__7",
                        "IconTintColor" => "icon_tint_color__8",
                        "TimelineTargets" => "timeline_targets__9",
                        "ClearPresentationNextSlide" => "clear_presentation_next_slide__10",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <summary>
                /// Every key produced by PropNameToKey has a case here that maps back to the same
                /// property name; any other key yields null.
                /// </summary>
                protected override string KeyToPropName(string key)
                {
                    return key switch
                    {
                        "uuid__1" => "Uuid",
                        "name__2" => "Name",
                        "layer_targets__3" => "LayerTargets",
                        "is_hidden_in_preview__4" => "IsHiddenInPreview",
                        "image_data__5" => "ImageData",
                        "image_type__6" => "ImageType",
                        "is_icon_tinted__7" => "IsIconTinted",
                        "icon_tint_color__8" => "IconTintColor",
                        "timeline_targets__9" => "TimelineTargets",
                        "clear_presentation_next_slide__10" => "ClearPresentationNextSlide",
                        _ => null
                    };
                }

                public class Types
                {
                }
            }
        }
    }
}
