/*
 * Defines the audience look entity and its per-screen look entity. The look holds an identifier, a
 * name, an array of screen looks, a second identifier property named OriginalLookUuid and a
 * transition duration; each screen look names a screen by identifier and carries layer flags, a
 * template file path, a template slide identifier and a mask identifier. Both classes derive from
 * EntityBase, read and write their properties through the base's typed getters and setters by
 * property name, and translate those names to numbered stored keys with a pair of inverse string
 * switches.
 */
#nullable enable

using System;

namespace Pro.EntityModels.Impl
{
    /// <summary>
    /// Scalar and entity properties call the base on every access; only ScreenLooks is held
    /// directly, as the array object made in the constructor.
    /// </summary>
    internal class ProAudienceLook : global::Pro.EntityFramework.Impl.EntityBase, global::Pro.EntityModels.IProAudienceLook
    {
        /// <summary>
        /// The identifier is an entity value, read with GetEntity and written with SetEntity.
        /// </summary>
        public global::Pro.EntityModels.IUUID Uuid
        {
            get => base.GetEntity<global::Pro.EntityModels.IUUID>("Uuid");
            set => base.SetEntity<global::Pro.EntityModels.IUUID>("Uuid", value);
        }
        public string Name
        {
            get => base.GetString("Name");
            set => base.SetValue("Name", value);
        }
        /// <summary>
        /// Get-only array of screen look entities; callers edit its contents since the property
        /// itself cannot be replaced.
        /// </summary>
        public global::Pro.EntityFramework.IArrayField<global::Pro.EntityModels.IProAudienceLook.Types.IProScreenLook> ScreenLooks { get; }
        /// <summary>
        /// A second identifier entity, stored under its own key "original_look_uuid__4", separate
        /// from Uuid.
        /// </summary>
        public global::Pro.EntityModels.IUUID OriginalLookUuid
        {
            get => base.GetEntity<global::Pro.EntityModels.IUUID>("OriginalLookUuid");
            set => base.SetEntity<global::Pro.EntityModels.IUUID>("OriginalLookUuid", value);
        }
        /// <summary>
        /// Double value read with GetDouble and written with SetValue.
        /// </summary>
        public double TransitionDuration
        {
            get => base.GetDouble("TransitionDuration");
            set => base.SetValue("TransitionDuration", value);
        }
        /// <summary>
        /// enableCRDT goes straight to the base; the ScreenLooks array is then created once under
        /// its property name.
        /// </summary>
        public ProAudienceLook(bool enableCRDT) : base(enableCRDT)
        {
            ScreenLooks = base.CreateArray<global::Pro.EntityModels.IProAudienceLook.Types.IProScreenLook>("ScreenLooks");
        }
        /// <summary>
        /// Keys follow declaration order, e.g. "TransitionDuration", fifth declared, maps to
        /// "transition_duration__5"; unknown names throw InvalidOperationException.
        /// </summary>
        protected override string PropNameToKey(string propName)
        {
            return propName switch
            {
                "Uuid" => "uuid__1",
                "Name" => "name__2",
                "ScreenLooks" => "screen_looks__3",
                "OriginalLookUuid" => "original_look_uuid__4",
                "TransitionDuration" => "transition_duration__5",
                _ => throw new InvalidOperationException("Unknown property name"),
            };
        }
        /// <summary>
        /// Inverse of PropNameToKey over the same five pairs; unlisted keys give null rather than
        /// an exception.
        /// </summary>
        protected override string? KeyToPropName(string key)
        {
            return key switch
            {
                "uuid__1" => "Uuid",
                "name__2" => "Name",
                "screen_looks__3" => "ScreenLooks",
                "original_look_uuid__4" => "OriginalLookUuid",
                "transition_duration__5" => "TransitionDuration",
                _ => null,
            };
        }

        /// <summary>
        /// Container with no state, grouping the screen look class.
        /// </summary>
        public class Types
        {
            public Types()
            {
            }
            /// <summary>
            /// Look settings for one screen, all stored through the base; it has no array
            /// properties, so its constructor does nothing beyond the base call.
            /// </summary>
            internal class ProScreenLook : global::Pro.EntityFramework.Impl.EntityBase, global::Pro.EntityModels.IProAudienceLook.Types.IProScreenLook
            {
                /// <summary>
                /// Identifier entity naming the screen these settings belong to.
                /// </summary>
                public global::Pro.EntityModels.IUUID ProScreenUuid
                {
                    get => base.GetEntity<global::Pro.EntityModels.IUUID>("ProScreenUuid");
                    set => base.SetEntity<global::Pro.EntityModels.IUUID>("ProScreenUuid", value);
                }
                public bool PropsEnabled
                {
                    get => base.GetBool("PropsEnabled");
                    set => base.SetValue("PropsEnabled", value);
                }
                public bool LiveVideoEnabled
                {
                    get => base.GetBool("LiveVideoEnabled");
                    set => base.SetValue("LiveVideoEnabled", value);
                }
                public bool PresentationBackgroundEnabled
                {
                    get => base.GetBool("PresentationBackgroundEnabled");
                    set => base.SetValue("PresentationBackgroundEnabled", value);
                }
                /// <summary>
                /// The file path is held as a URL entity, read and written with GetEntity and
                /// SetEntity like the identifiers.
                /// </summary>
                public global::Pro.EntityModels.IURL TemplateDocumentFilePath
                {
                    get => base.GetEntity<global::Pro.EntityModels.IURL>("TemplateDocumentFilePath");
                    set => base.SetEntity<global::Pro.EntityModels.IURL>("TemplateDocumentFilePath", value);
                }
                public global::Pro.EntityModels.IUUID TemplateSlideUuid
                {
                    get => base.GetEntity<global::Pro.EntityModels.IUUID>("TemplateSlideUuid");
                    set => base.SetEntity<global::Pro.EntityModels.IUUID>("TemplateSlideUuid", value);
                }
                public bool PresentationForegroundEnabled
                {
                    get => base.GetBool("PresentationForegroundEnabled");
                    set => base.SetValue("PresentationForegroundEnabled", value);
                }
                /// <summary>
                /// Identifier entity for a mask, stored under "mask_uuid__8".
                /// </summary>
                public global::Pro.EntityModels.IUUID MaskUuid
                {
                    get => base.GetEntity<global::Pro.EntityModels.IUUID>("MaskUuid");
                    set => base.SetEntity<global::Pro.EntityModels.IUUID>("MaskUuid", value);
                }
                public bool AnnouncementsEnabled
                {
                    get => base.GetBool("AnnouncementsEnabled");
                    set => base.SetValue("AnnouncementsEnabled", value);
                }
                public bool PropsLayerEnabled
                {
                    get => base.GetBool("PropsLayerEnabled");
                    set => base.SetValue("PropsLayerEnabled", value);
                }
                public bool MessagesLayerEnabled
                {
                    get => base.GetBool("MessagesLayerEnabled");
                    set => base.SetValue("MessagesLayerEnabled", value);
                }
                public ProScreenLook(bool enableCRDT) : base(enableCRDT)
                {
                }
                /// <summary>
                /// Eleven keys numbered in declaration order; e.g. "MessagesLayerEnabled", declared
                /// last, maps to "messages_layer_enabled__11", so a new property must get a key
                /// that does not clash with these.
                /// </summary>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        "ProScreenUuid" => "pro_screen_uuid__1",
                        "PropsEnabled" => "props_enabled__2",
                        "LiveVideoEnabled" => "live_video_enabled__3",
                        "PresentationBackgroundEnabled" => "presentation_background_enabled__4",
                        "TemplateDocumentFilePath" => "template_document_file_path__5",
                        "TemplateSlideUuid" => "template_slide_uuid__6",
                        "PresentationForegroundEnabled" => "presentation_foreground_enabled__7",
                        "MaskUuid" => "mask_uuid__8",
                        "AnnouncementsEnabled" => "announcements_enabled__9",
                        "PropsLayerEnabled" => "props_layer_enabled__10",
                        "MessagesLayerEnabled" => "messages_layer_enabled__11",
                        _ => throw new InvalidOperationException("Unknown property name"),
                    };
                }
                /// <summary>
                /// Maps each of the eleven keys back to its property name; any key not listed
                /// returns null.
                /// </summary>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "pro_screen_uuid__1" => "ProScreenUuid",
                        "props_enabled__2" => "PropsEnabled",
                        "live_video_enabled__3" => "LiveVideoEnabled",
                        "presentation_background_enabled__4" => "PresentationBackgroundEnabled",
                        "template_document_file_path__5" => "TemplateDocumentFilePath",
                        "template_slide_uuid__6" => "TemplateSlideUuid",
                        "presentation_foreground_enabled__7" => "PresentationForegroundEnabled",
                        "mask_uuid__8" => "MaskUuid",
                        "announcements_enabled__9" => "AnnouncementsEnabled",
                        "props_layer_enabled__10" => "PropsLayerEnabled",
                        "messages_layer_enabled__11" => "MessagesLayerEnabled",
                        _ => null,
                    };
                }
            }
        }
    }
}
