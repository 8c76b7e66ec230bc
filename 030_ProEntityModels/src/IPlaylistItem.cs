using System.CodeDom.Compiler;
using System.ComponentModel;

using Pro.EntityFramework;

namespace Pro.EntityModels
{
	[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
	public interface IPlaylistItem : IEntityObject<IPlaylistItem>, INotifyPropertyChanged
	{
		public interface Types
		{
			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IHeader : IEntityObject<IPlaylistItem.Types.IHeader>, INotifyPropertyChanged
			{
				IColor Color { get; set; }
				ICollectionField<IAction> Actions { get; }
			}

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IItemTypeUnion : IUnionField<IPlaylistItem.Types.IItemTypeUnion.ItemTypeType>, INotifyPropertyChanged
			{
				[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
				public enum ItemTypeType : int
				{
					None = 0,
					Header = 3,
					Presentation = 4,
					Cue = 5,
					VelreRel = 6,
					Placeholder = 8,
				}

				IPlaylistItem.Types.IHeader Header { get; set; }
				IPlaylistItem.Types.IPresentation Presentation { get; set; }
				ICue Cue { get; set; }
				IPlaylistItem.Types.IVelreRel VelreRel { get; set; }
				IPlaylistItem.Types.IPlaceholder Placeholder { get; set; }
			}

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IPlaceholder : IEntityObject<IPlaylistItem.Types.IPlaceholder>, INotifyPropertyChanged
			{
				IPlaylistItem LinkedData { get; set; }
			}

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IVelreRel : IEntityObject<IPlaylistItem.Types.IVelreRel>, INotifyPropertyChanged
			{
				IVelreRelPlan.Types.IPlanItem Item { get; set; }
				IPlaylistItem LinkedData { get; set; }
			}

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IPresentation : IEntityObject<IPlaylistItem.Types.IPresentation>, INotifyPropertyChanged
			{
				IURL DocumentPath { get; set; }
				IUUID Arrangement { get; set; }
				IAction.Types.ContentDestination ContentDestination { get; set; }
				IMusicKeyScale UserMusicKey { get; set; }
				string ArrangementName { get; set; }
			}
		}

		IUUID Uuid { get; set; }
		string Name { get; set; }
		ICollectionField<IUUID> Tags { get; }
		bool IsHidden { get; set; }
		IPlaylistItem.Types.IItemTypeUnion ItemType { get; }
	}
}
