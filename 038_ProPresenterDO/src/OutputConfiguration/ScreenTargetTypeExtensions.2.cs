using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.OutputConfiguration;

[MapEnum(typeof(ScreenTargetType), typeof(ProPresenterScreen.Types.ScreenType), SourceToDestinationMethodName = "ToProtoScreenType", DestinationToSourceMethodName = "ToScreenTargetType", SourceDefaultValue = "Audience", DestinationDefaultValue = "Audience", ExcludeDestinationNames = new[] { "Unknown" })]
[MapEnum(typeof(ScreenTargetType), typeof(IProPresenterScreen.Types.ScreenType), SourceToDestinationMethodName = "ToEntityScreenType", DestinationToSourceMethodName = "ToScreenTargetType", SourceDefaultValue = "Audience", DestinationDefaultValue = "Audience", ExcludeDestinationNames = new[] { "Unknown" })]
public static partial class ScreenTargetTypeExtensions
{
}
