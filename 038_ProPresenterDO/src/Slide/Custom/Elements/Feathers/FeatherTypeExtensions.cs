using Pro.Common.SourceGenerator.Attributes;
using static Pro.Entity.IGraphics.Types;
using static Pro.SerializationInterop.RVProtoData.Graphics.Types;

namespace ProPresenter.DO.Slide.Custom.Elements.Feathers;

[MapEnum(typeof(FeatherType), typeof(Pro.SerializationInterop.RVProtoData.Graphics.Types.Feather.Types.Style),
         SourceDefaultValue = "Inside",
         SourceToDestinationMethodName = "ToProtoFeatherType",
         DestinationDefaultValue = "Inside",
         DestinationToSourceMethodName = "ToFeatherType")]
[MapEnum(typeof(FeatherType), typeof(Pro.Entity.IGraphics.Types.IFeather.Types.Style),
         SourceDefaultValue = "Inside",
         SourceToDestinationMethodName = "ToEntityFeatherType",
         DestinationDefaultValue = "Inside",
         DestinationToSourceMethodName = "ToFeatherType")]
public static partial class FeatherTypeExtensions
{
}
