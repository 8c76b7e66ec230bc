using Pro.Common.SourceGenerator.Attributes;
using static Pro.Entity.IPresentation.Types;
using static Pro.SerializationInterop.RVProtoData.Presentation.Types;

namespace ProPresenter.DO.MultiTracks;

[MapEnum(typeof(MultiTracksSubscriptionLevel), typeof(Pro.SerializationInterop.RVProtoData.Presentation.Types.MultiTracksLicensing.Types.Subscription)
        ,DestinationToSourceMethodName = nameof(ToMultiTracksSubscriptionLevel)
        ,SourceToDestinationMethodName = nameof(ToProtoSubcription)
        ,DestinationDefaultValue = nameof(MultiTracksLicensing.Types.Subscription.ChartPro)
        ,SourceDefaultValue = nameof(MultiTracksSubscriptionLevel.ChartPro)
        ,ExcludeSourceNames = new [] { nameof(MultiTracksSubscriptionLevel.Unknown), nameof(MultiTracksSubscriptionLevel.Disabled) })]
[MapEnum(typeof(MultiTracksSubscriptionLevel), typeof(Pro.Entity.IPresentation.Types.IMultiTracksLicensing.Types.Subscription)
        ,DestinationToSourceMethodName = nameof(ToMultiTracksSubscriptionLevel)
        ,SourceToDestinationMethodName = nameof(ToEntitySubscription)
        ,DestinationDefaultValue = nameof(IMultiTracksLicensing.Types.Subscription.ChartPro)
        ,SourceDefaultValue = nameof(MultiTracksSubscriptionLevel.ChartPro)
        ,ExcludeSourceNames = new [] { nameof(MultiTracksSubscriptionLevel.Unknown), nameof(MultiTracksSubscriptionLevel.Disabled) })]
public static partial class MultiTracksSubscriptionLevelExtensions
{
}
