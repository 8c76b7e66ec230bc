#nullable enable

using Pro.Common.SourceGenerator.Attributes;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;

namespace ProPresenter.DO.Media
{
    [MapEnum(typeof(MediaReferenceInfo.Types.Availability.AvailabilityOneofCase), typeof(MediaAvailability), SourceToDestinationMethodName = "ToMediaAvailability", ExcludeSourceNames = new string[] { "None" })]
    public static partial class MediaAvailabilityExtensions
    {
    }
}
