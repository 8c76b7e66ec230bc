using Pro.Entity;

namespace Pro.DO.Extensions.ProtoEntityConversion
{
    /// <summary>
    /// Provides methods for converting between protobuf UUID messages and Uuid entities.
    /// </summary>
    public static class UuidExtensions
    {
        /// <summary>
        /// Conversion keeps only the string form; both directions copy String unchanged.
        /// </summary>
        public static Uuid ToEntityUuid(this SerializationInterop.RVProtoData.UUID uuid)
        {
            return new Uuid(uuid.String);
        }

        public static SerializationInterop.RVProtoData.UUID ToProtoUuid(this Uuid uuid)
        {
            return new SerializationInterop.RVProtoData.UUID { String = uuid.String };
        }
    }
}
