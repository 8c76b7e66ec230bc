using Pro.Common.SourceGenerator.Attributes;
using IBase = Pro.Entity.ISlide.Types.IElement.Types.IBuild.Types.Start;
using ProBase = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.Build.Types.Start;

namespace ProPresenter.DO.Slide.Builds;

[MapEnum(typeof(StartMode), typeof(ProBase), SourceToDestinationMethodName = "Serialize", DestinationToSourceMethodName = "Deserialize", SourceDefaultValue = nameof(StartMode.OnClick), DestinationDefaultValue = nameof(ProBase.OnClick))]
[MapEnum(typeof(StartMode), typeof(IBase), SourceToDestinationMethodName = "ToEntity", DestinationToSourceMethodName = "Deserialize", SourceDefaultValue = nameof(StartMode.OnClick), DestinationDefaultValue = nameof(IBase.OnClick))]
public static partial class StartModeExtensions;
