using System.CodeDom.Compiler;
using System.ComponentModel;

using Pro.EntityFramework;

namespace Pro.EntityModels
{
	[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
	public interface IPropSlide : IEntityObject<IPropSlide>, INotifyPropertyChanged
	{
		ISlide BaseSlide { get; set; }
		ITransition Transition { get; set; }
		bool AutoClearEnabled { get; set; }
		double AutoClearDuration { get; set; }
	}
}
