using System.CodeDom.Compiler;
using System.ComponentModel;

using Pro.EntityFramework;

namespace Pro.EntityModels
{
	[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
	public interface IProMask : IEntityObject<IProMask>, INotifyPropertyChanged
	{
		ISlide BaseSlide { get; set; }
		string Name { get; set; }
	}
}
