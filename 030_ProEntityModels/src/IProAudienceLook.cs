using System.CodeDom.Compiler;
using System.ComponentModel;

using Pro.EntityFramework;

namespace Pro.EntityModels
{
	[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
	public interface IProAudienceLook : IEntityObject<IProAudienceLook>, INotifyPropertyChanged
	{
		public interface Types
		{
			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IProScreenLook : IEntityObject<IProAudienceLook.Types.IProScreenLook>, INotifyPropertyChanged
			{
				IUUID ProScreenUuid { get; set; }
				bool PropsEnabled { get; set; }
				bool LiveVideoEnabled { get; set; }
				bool PresentationBackgroundEnabled { get; set; }
				IURL TemplateDocumentFilePath { get; set; }
				IUUID TemplateSlideUuid { get; set; }
				bool PresentationForegroundEnabled { get; set; }
				IUUID MaskUuid { get; set; }
				bool AnnouncementsEnabled { get; set; }
				bool PropsLayerEnabled { get; set; }
				bool MessagesLayerEnabled { get; set; }
			}
		}

		IUUID Uuid { get; set; }
		string Name { get; set; }
		ICollectionField<IProAudienceLook.Types.IProScreenLook> ScreenLooks { get; }
		IUUID OriginalLookUuid { get; set; }
		double TransitionDuration { get; set; }
	}
}
