using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

#nullable enable
#pragma warning disable 1591

namespace Pro.EntityModels {
	/// <see cref="IProAudienceLook" />
	[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
	internal class ProAudienceLook : EntityBase<IProAudienceLook>, IProAudienceLook {
	
		public IUUID Uuid {
			get => GetEntity<IUUID>("Uuid");
			set => SetEntity<IUUID>("Uuid", value);
		}
	
		public string Name {
			get => GetString("Name");
			set => SetValue("Name", value);
		}
	
		public ICollectionField<IProAudienceLook.Types.IProScreenLook> ScreenLooks { get; }
	
		public IUUID? OriginalLookUuid {
			get => GetEntity<IUUID>("OriginalLookUuid");
			set => SetEntity<IUUID>("OriginalLookUuid", value);
		}
	
		public double TransitionDuration {
			get => GetDouble("TransitionDuration");
			set => SetValue("TransitionDuration", value);
		}
	
	
		public ProAudienceLook(bool enableCRDT) : base(enableCRDT, () => new ProAudienceLook(enableCRDT)) {
			ScreenLooks = CreateCollection<IProAudienceLook.Types.IProScreenLook>("ScreenLooks");
			FinalizeSetup();
		}
	
		override protected string PropNameToKey(string propName) => propName switch {
			"Uuid" => "uuid__1",
			"Name" => "name__2",
			"ScreenLooks" => "screen_looks__3",
			"OriginalLookUuid" => "original_look_uuid__4",
			"TransitionDuration" => "transition_duration__5",
			_ => throw new InvalidOperationException("Unknown property name"),
		};
	
		override protected string? KeyToPropName(string key) => key switch {
			"uuid__1" => "Uuid",
			"name__2" => "Name",
			"screen_looks__3" => "ScreenLooks",
			"original_look_uuid__4" => "OriginalLookUuid",
			"transition_duration__5" => "TransitionDuration",
			_ => null,
		};
	
		override protected object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch {
			"Name" => value as string,
			"TransitionDuration" => value as double?,
			"Uuid" => new UUID(enableCRDT),
			"ScreenLooks" => new Types.ProScreenLook(enableCRDT),
			"OriginalLookUuid" => new UUID(enableCRDT),
			_ => default(object?)
		};
	
		internal interface Types {
	
			/// <see cref="IProAudienceLook.Types.IProScreenLook" />
			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			internal class ProScreenLook : EntityBase<IProAudienceLook.Types.IProScreenLook>, IProAudienceLook.Types.IProScreenLook {
			
				public IUUID ProScreenUuid {
					get => GetEntity<IUUID>("ProScreenUuid");
					set => SetEntity<IUUID>("ProScreenUuid", value);
				}
			
				public bool PropsEnabled {
					get => GetBool("PropsEnabled");
					set => SetValue("PropsEnabled", value);
				}
			
				public bool LiveVideoEnabled {
					get => GetBool("LiveVideoEnabled");
					set => SetValue("LiveVideoEnabled", value);
				}
			
				public bool PresentationBackgroundEnabled {
					get => GetBool("PresentationBackgroundEnabled");
					set => SetValue("PresentationBackgroundEnabled", value);
				}
			
				public IURL TemplateDocumentFilePath {
					get => GetEntity<IURL>("TemplateDocumentFilePath");
					set => SetEntity<IURL>("TemplateDocumentFilePath", value);
				}
			
				public IUUID TemplateSlideUuid {
					get => GetEntity<IUUID>("TemplateSlideUuid");
					set => SetEntity<IUUID>("TemplateSlideUuid", value);
				}
			
				public bool PresentationForegroundEnabled {
					get => GetBool("PresentationForegroundEnabled");
					set => SetValue("PresentationForegroundEnabled", value);
				}
			
				public IUUID MaskUuid {
					get => GetEntity<IUUID>("MaskUuid");
					set => SetEntity<IUUID>("MaskUuid", value);
				}
			
				public bool AnnouncementsEnabled {
					get => GetBool("AnnouncementsEnabled");
					set => SetValue("AnnouncementsEnabled", value);
				}
			
				public bool PropsLayerEnabled {
					get => GetBool("PropsLayerEnabled");
					set => SetValue("PropsLayerEnabled", value);
				}
			
				public bool MessagesLayerEnabled {
					get => GetBool("MessagesLayerEnabled");
					set => SetValue("MessagesLayerEnabled", value);
				}
			
			
				public ProScreenLook(bool enableCRDT) : base(enableCRDT, () => new Types.ProScreenLook(enableCRDT)) => FinalizeSetup();
			
				override protected string PropNameToKey(string propName) => propName switch {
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
			
				override protected string? KeyToPropName(string key) => key switch {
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
			
				override protected object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch {
					"PropsEnabled" => value as bool?,
					"LiveVideoEnabled" => value as bool?,
					"PresentationBackgroundEnabled" => value as bool?,
					"PresentationForegroundEnabled" => value as bool?,
					"AnnouncementsEnabled" => value as bool?,
					"PropsLayerEnabled" => value as bool?,
					"MessagesLayerEnabled" => value as bool?,
					"ProScreenUuid" => new UUID(enableCRDT),
					"TemplateDocumentFilePath" => new URL(enableCRDT),
					"TemplateSlideUuid" => new UUID(enableCRDT),
					"MaskUuid" => new UUID(enableCRDT),
					_ => default(object?)
				};
			}
		}
	}
}
