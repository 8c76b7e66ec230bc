/*
 * Converts timestamps by copying seconds and nanoseconds unchanged in each direction, with no
 * normalization. The message type is fully qualified because both types share the name Timestamp.
 */
using Pro.Entity;

namespace Pro.DO.Extensions.ProtoEntityConversion
{
    public static class TimestampExtensions
    {
        public static Timestamp ToEntityTimestamp(this Pro.SerializationInterop.RVProtoData.Timestamp timestamp)
        {
            return new Timestamp(timestamp.Seconds, timestamp.Nanos);
        }

        public static Pro.SerializationInterop.RVProtoData.Timestamp ToProtoTimestamp(this Timestamp timestamp)
        {
            return new Pro.SerializationInterop.RVProtoData.Timestamp
            {
                Seconds = timestamp.Seconds,
                Nanos = timestamp.Nanos
            };
        }
    }
}
