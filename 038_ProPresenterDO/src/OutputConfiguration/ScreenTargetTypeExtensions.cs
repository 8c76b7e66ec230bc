using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.OutputConfiguration
{
    [MapEnum(typeof(ScreenTargetType), typeof(ProPresenterScreen.Types.ScreenType), SourceToDestinationMethodName = "ToProtoScreenType", DestinationToSourceMethodName = "ToScreenTargetType", ExcludeDestinationNames = new[] { "Unknown" }, SourceDefaultValue = nameof(ScreenTargetType.Audience), DestinationDefaultValue = nameof(ProPresenterScreen.Types.ScreenType.Audience))]
    [MapEnum(typeof(ScreenTargetType), typeof(IProPresenterScreen.Types.ScreenType), SourceToDestinationMethodName = "ToEntityScreenType", DestinationToSourceMethodName = "ToScreenTargetType", ExcludeDestinationNames = new[] { "Unknown" }, SourceDefaultValue = nameof(ScreenTargetType.Audience), DestinationDefaultValue = nameof(IProPresenterScreen.Types.ScreenType.Audience))]
    public static partial class ScreenTargetTypeExtensions
    {
    }
}
