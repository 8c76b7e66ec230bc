/*
 * Converts file properties between the entity model and the protobuf message. ToProto copies the
 * local URL and the ProContent download identifier into a new message, and ToEntity writes the
 * same two values into a factory-made entity.
 */
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Extensions.ProtoEntityConversion
{
    public static class FilePropertiesExtensions
    {
        public static global::Pro.SerializationInterop.RVProtoData.FileProperties ToProto(this IFileProperties source)
        {
            return new global::Pro.SerializationInterop.RVProtoData.FileProperties
            {
                LocalUrl = UrlExtensions.ToProtoUrl(source.LocalUrl.Value),
                RemoteProperties = new global::Pro.SerializationInterop.RVProtoData.FileProperties.Types.RemoteProperties()
                {
                    // The download identifier is the only remote value carried across. No other
                    // remote property is copied in either direction.
                    Procontent = new FileProperties.Types.RemoteProperties.Types.ProContent
                    {
                        DownloadIdentifier = source.RemoteProperties.Value.Procontent.Value.DownloadIdentifier.Value
                    }
                },
            };
        }


        public static IFileProperties ToEntity(this global::Pro.SerializationInterop.RVProtoData.FileProperties source, IEntityFactory entityFactory)
        {
            var result = entityFactory.Create<IFileProperties>();

            result.LocalUrl.Set(source.LocalUrl.ToEntityUrl());
            // This writes through the nested RemoteProperties and Procontent values without
            // creating them, so the entity from the factory must already hold both.
            result.RemoteProperties.Value.Procontent.Value.DownloadIdentifier.Set(source.RemoteProperties.Procontent.DownloadIdentifier);

            return result;
        }

    }
}
