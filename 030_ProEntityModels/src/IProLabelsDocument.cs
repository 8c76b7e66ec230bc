using System.CodeDom.Compiler;
using System.ComponentModel;

using Pro.EntityFramework;

namespace Pro.EntityModels
{
	[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
	public interface IProLabelsDocument : IDocumentObject, INotifyPropertyChanged
	{
		ICollectionField<IAction.Types.ILabel> Labels { get; }
	}
}
