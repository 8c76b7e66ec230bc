/*
 * An error response that also names its container and, when one is known, a media reference id.
 */
using Pro.SerializationInterop.RVProtoData.MediaService;
namespace Pro.CoreApplication.Media
{
    public interface IMediaServiceErrorResponse : IMediaServiceResponse
    {
        string ContainerId { get; }
        Guid? MediaReferenceId { get; }
    }
}
