using System.CodeDom.Compiler;
using System.ComponentModel;

using Pro.EntityFramework;

namespace Pro.EntityModels
{
	[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
	public interface IPresentation : IDocumentObject, INotifyPropertyChanged
	{
		public interface Types
		{
			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IArrangement : IEntityObject<IPresentation.Types.IArrangement>, INotifyPropertyChanged
			{
				IUUID Uuid { get; set; }
				string Name { get; set; }
				ICollectionField<IUUID> GroupIdentifiers { get; }
			}

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IBibleReference : IEntityObject<IPresentation.Types.IBibleReference>, INotifyPropertyChanged
			{
				uint BookIndex { get; set; }
				string BookName { get; set; }
				IIntRange ChapterRange { get; set; }
				IIntRange VerseRange { get; set; }
				string TranslationName { get; set; }
				string TranslationDisplayAbbreviation { get; set; }
				string TranslationInternalAbbreviation { get; set; }
				string BookKey { get; set; }
			}

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface ICCLI : IEntityObject<IPresentation.Types.ICCLI>, INotifyPropertyChanged
			{
				string Author { get; set; }
				string ArtistCredits { get; set; }
				string SongTitle { get; set; }
				string Publisher { get; set; }
				uint CopyrightYear { get; set; }
				uint SongNumber { get; set; }
				bool Display { get; set; }
				string Album { get; set; }
				byte[] Artwork { get; set; }
			}

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface ICueGroup : IEntityObject<IPresentation.Types.ICueGroup>, INotifyPropertyChanged
			{
				IGroup Group { get; set; }
				ICollectionField<IUUID> CueIdentifiers { get; }
			}

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IMultiTracksLicensing : IEntityObject<IPresentation.Types.IMultiTracksLicensing>, INotifyPropertyChanged
			{
				public interface Types
				{
					[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
					public enum Subscription : int
					{
						ChartPro = 0,
						SlidePro = 1,
					}
				}

				long SongIdentifier { get; set; }
				string CustomerIdentifier { get; set; }
				ITimestamp ExpirationDate { get; set; }
				ITimestamp LicenseExpiration { get; set; }
				IPresentation.Types.IMultiTracksLicensing.Types.Subscription Subscription { get; set; }
			}

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IMusic : IEntityObject<IPresentation.Types.IMusic>, INotifyPropertyChanged
			{
				string OriginalMusicKey { get; set; }
				string UserMusicKey { get; set; }
				IMusicKeyScale Original { get; set; }
				IMusicKeyScale User { get; set; }
			}

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface ISlideShowUnion : IUnionField<IPresentation.Types.ISlideShowUnion.SlideShowType>, INotifyPropertyChanged
			{
				[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
				public enum SlideShowType : int
				{
					None = 0,
					SlideShowDuration = 20,
				}

				double? SlideShowDuration { get; set; }
			}

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface ITimeline : IEntityObject<IPresentation.Types.ITimeline>, INotifyPropertyChanged
			{
				public interface Types
				{
					[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
					public interface ICue : IEntityObject<IPresentation.Types.ITimeline.Types.ICue>, INotifyPropertyChanged
					{
						public interface Types
						{
							[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public interface Itrigger_infoUnion : IUnionField<IPresentation.Types.ITimeline.Types.ICue.Types.Itrigger_infoUnion.trigger_infoType>, INotifyPropertyChanged
							{
								[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
								public enum trigger_infoType : int
								{
									None = 0,
									CueId = 2,
									Action = 4,
								}

								IUUID CueId { get; set; }
								IAction Action { get; set; }
							}
						}

						double TriggerTime { get; set; }
						string Name { get; set; }
						IPresentation.Types.ITimeline.Types.ICue.Types.Itrigger_infoUnion trigger_info { get; }
					}
				}

				ICollectionField<IPresentation.Types.ITimeline.Types.ICue> Cues { get; }
				double Duration { get; set; }
				bool Loop { get; set; }
				IAction AudioAction { get; set; }
				bool TimecodeEnable { get; set; }
				double TimecodeOffset { get; set; }
				ICollectionField<IPresentation.Types.ITimeline.Types.ICue> CuesV2 { get; }
			}
		}

		IApplicationInfo ApplicationInfo { get; set; }
		IUUID Uuid { get; set; }
		string Name { get; set; }
		ITimestamp LastDateUsed { get; set; }
		ITimestamp LastModifiedDate { get; set; }
		string Category { get; set; }
		string Notes { get; set; }
		IBackground Background { get; set; }
		IURL ChordChart { get; set; }
		IUUID SelectedArrangement { get; set; }
		ICollectionField<IPresentation.Types.IArrangement> Arrangements { get; }
		ICollectionField<IPresentation.Types.ICueGroup> CueGroups { get; }
		ICollectionField<ICue> Cues { get; }
		IPresentation.Types.ICCLI Ralvavia { get; set; }
		IPresentation.Types.IBibleReference BibleReference { get; set; }
		IPresentation.Types.ITimeline Timeline { get; set; }
		ITransition Transition { get; set; }
		IAction.Types.ContentDestination ContentDestination { get; set; }
		IPresentation.Types.IMultiTracksLicensing MultiTracksLicensing { get; set; }
		string MusicKey { get; set; }
		IPresentation.Types.IMusic Music { get; set; }
		IPresentation.Types.ISlideShowUnion SlideShow { get; }
	}
}
