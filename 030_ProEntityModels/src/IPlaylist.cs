using System.CodeDom.Compiler;
using System.ComponentModel;

using Pro.EntityFramework;

namespace Pro.EntityModels
{
	[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
	public interface IPlaylist : IDocumentObject, INotifyPropertyChanged
	{
		public interface Types
		{
			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IChildrenTypeUnion : IUnionField<IPlaylist.Types.IChildrenTypeUnion.ChildrenTypeType>, INotifyPropertyChanged
			{
				[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
				public enum ChildrenTypeType : int
				{
					None = 0,
					Playlists = 12,
					Items = 13,
				}

				IPlaylist.Types.IPlaylistArray Playlists { get; set; }
				IPlaylist.Types.IPlaylistItems Items { get; set; }
			}

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IFolderDirectory : IEntityObject<IPlaylist.Types.IFolderDirectory>, INotifyPropertyChanged
			{
				public interface Types
				{
					[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
					public enum ImportBehavior : int
					{
						Background = 0,
						Foreground = 1,
					}
				}

				IURL SmartDirectory { get; set; }
				IPlaylist.Types.IFolderDirectory.Types.ImportBehavior ImportBehavior { get; set; }
			}

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface ILinkDataUnion : IUnionField<IPlaylist.Types.ILinkDataUnion.LinkDataType>, INotifyPropertyChanged
			{
				[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
				public enum LinkDataType : int
				{
					None = 0,
					SmartDirectory = 14,
					PcoPlan = 15,
				}

				IPlaylist.Types.IFolderDirectory SmartDirectory { get; set; }
				IVelreRelPlan PcoPlan { get; set; }
			}

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IPlaylistArray : IEntityObject<IPlaylist.Types.IPlaylistArray>, INotifyPropertyChanged
			{
				ICollectionField<IPlaylist> Playlists { get; }
			}

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IPlaylistItems : IEntityObject<IPlaylist.Types.IPlaylistItems>, INotifyPropertyChanged
			{
				ICollectionField<IPlaylistItem> Items { get; }
			}

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IStartupInfo : IEntityObject<IPlaylist.Types.IStartupInfo>, INotifyPropertyChanged
			{
				bool TriggerOnStartup { get; set; }
			}

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public enum TimingType : int
			{
				None = 0,
				Timecode = 1,
				TimeOfDay = 2,
			}

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public enum Type : int
			{
				Unknown = 0,
				Playlist = 1,
				Group = 2,
				Smart = 3,
				Root = 4,
			}
		}

		IUUID Uuid { get; set; }
		string Name { get; set; }
		IPlaylist.Types.Type Type { get; set; }
		bool Expanded { get; set; }
		IUUID TargetedLayerUuid { get; set; }
		IURL SmartDirectoryPath { get; set; }
		IHotKey HotKey { get; set; }
		ICollectionField<ICue> Cues { get; }
		ICollectionField<IPlaylist> Children { get; }
		bool TimecodeEnabled { get; set; }
		IPlaylist.Types.TimingType Timing { get; set; }
		IPlaylist.Types.IStartupInfo StartupInfo { get; set; }
		IPlaylist.Types.IChildrenTypeUnion ChildrenType { get; }
		IPlaylist.Types.ILinkDataUnion LinkData { get; }
	}
}
