/*
 * Pairs calendar bytes and an id with Kind.Calendar for intrinsic serialization.
 */
using static Pro.SerializationInterop.RVProtoData.Service.Document.Intrinsic.Types;

namespace Pro.CoreApplication.Document.Intrinsic;

public record CalendarDocument(byte[] Data, Guid Id) : IntrinsicDocument(Kind.Calendar, Data, Id);
