using System.CodeDom.Compiler;
using System.ComponentModel;

using Pro.EntityFramework;

namespace Pro.EntityModels
{
	[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
	public interface IProPresenterScreen : IEntityObject<IProPresenterScreen>, INotifyPropertyChanged
	{
		public interface Types
		{
			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IArrangementUnion : IUnionField<IProPresenterScreen.Types.IArrangementUnion.ArrangementType>, INotifyPropertyChanged
			{
				[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
				public enum ArrangementType : int
				{
					None = 0,
					ArrangementSingle = 3,
					ArrangementCombined = 4,
					ArrangementEdgeBlend = 5,
				}

				IProPresenterScreen.Types.ISingleArrangement ArrangementSingle { get; set; }
				IProPresenterScreen.Types.ICombinedArrangement ArrangementCombined { get; set; }
				IProPresenterScreen.Types.IEdgeBlendArrangement ArrangementEdgeBlend { get; set; }
			}

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface ICombinedArrangement : IEntityObject<IProPresenterScreen.Types.ICombinedArrangement>, INotifyPropertyChanged
			{
				ICollectionField<IScreen> Screens { get; }
				uint Rows { get; set; }
			uint Columns { get; set; }
			}

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IEdgeBlendArrangement : IEntityObject<IProPresenterScreen.Types.IEdgeBlendArrangement>, INotifyPropertyChanged
			{
				uint ScreenCount { get; set; }
				ICollectionField<IScreen> Screens { get; }
				ICollectionField<IEdgeBlend> EdgeBlends { get; }
			}

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface ISingleArrangement : IEntityObject<IProPresenterScreen.Types.ISingleArrangement>, INotifyPropertyChanged
			{
				ICollectionField<IScreen> Screens { get; }
			}

			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public enum ScreenType : int
			{
				Unknown = 0,
				Audience = 1,
				Stage = 2,
			}
		}

		string Name { get; set; }
		IProPresenterScreen.Types.ScreenType ScreenType { get; set; }
		IColor BackgroundColor { get; set; }
		IUUID Uuid { get; set; }
		bool BackgroundColorEnabled { get; set; }
		IProPresenterScreen.Types.IArrangementUnion Arrangement { get; }
	}
}
