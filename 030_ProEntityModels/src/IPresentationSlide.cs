using System.CodeDom.Compiler;
using System.ComponentModel;

using Pro.EntityFramework;

namespace Pro.EntityModels
{
	[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
	public interface IPresentationSlide : IEntityObject<IPresentationSlide>, INotifyPropertyChanged
	{
		public interface Types
		{
			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface INotes : IEntityObject<IPresentationSlide.Types.INotes>, INotifyPropertyChanged
			{
				byte[] RtfData { get; set; }
				IGraphics.Types.IText.Types.IAttributes Attributes { get; set; }
			}
		}

		ISlide BaseSlide { get; set; }
		IPresentationSlide.Types.INotes Notes { get; set; }
		ICollectionField<IAlignmentGuide> TemplateGuidelines { get; }
		IURL ChordChart { get; set; }
		ITransition Transition { get; set; }
	}
}
