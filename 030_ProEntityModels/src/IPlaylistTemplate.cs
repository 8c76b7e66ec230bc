using System.CodeDom.Compiler;
using System.ComponentModel;

using Pro.EntityFramework;

namespace Pro.EntityModels
{
	[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
	public interface IPlaylistTemplate : IDocumentObject, INotifyPropertyChanged
	{
		public interface Types
		{
			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface ITemplate : IEntityObject<IPlaylistTemplate.Types.ITemplate>, INotifyPropertyChanged
			{
				string Name { get; set; }
				ICollectionField<IPlaylistItem> PlaylistItems { get; }
			}
		}

		ICollectionField<IPlaylistTemplate.Types.ITemplate> Templates { get; }
	}
}
