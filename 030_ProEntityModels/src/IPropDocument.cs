using System.CodeDom.Compiler;
using System.ComponentModel;

using Pro.EntityFramework;

namespace Pro.EntityModels
{
	[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
	public interface IPropDocument : IDocumentObject, INotifyPropertyChanged
	{
		public interface Types
		{
			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IPropCollection : IEntityObject<IPropDocument.Types.IPropCollection>, INotifyPropertyChanged
			{
				IUUID Uuid { get; set; }
				string Name { get; set; }
				bool SinglePropEnabled { get; set; }
				ICollectionField<ICue> Cues { get; }
			}
		}

		IApplicationInfo ApplicationInfo { get; set; }
		ITransition Transition { get; set; }
		ICollectionField<IPropDocument.Types.IPropCollection> PropCollections { get; }
	}
}
