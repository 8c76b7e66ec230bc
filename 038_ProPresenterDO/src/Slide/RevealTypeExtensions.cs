using Pro.Common.SourceGenerator.Attributes;
using EntityTextRevealType = Pro.Entity.ISlide.Types.IElement.Types.TextRevealType;
using ProtoTextRevealType = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.TextRevealType;

namespace ProPresenter.DO.Slide {
	[MapEnum(typeof(RevealType), typeof(EntityTextRevealType), SourceToDestinationMethodName = "ToEntityTextRevealType", SourceDefaultValue = nameof(RevealType.None), DestinationToSourceMethodName = "ToTextRevealType", DestinationDefaultValue = nameof(EntityTextRevealType.None))]
	[MapEnum(typeof(RevealType), typeof(ProtoTextRevealType), SourceToDestinationMethodName = "ToProtoTextRevealType", SourceDefaultValue = nameof(RevealType.None), DestinationToSourceMethodName = "ToTextRevealType", DestinationDefaultValue = nameof(ProtoTextRevealType.None))]
    public static partial class RevealTypeExtensions { }
}
