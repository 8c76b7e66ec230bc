/*
 * Pairs groups bytes and an id with Kind.Groups for intrinsic serialization.
 */
using static Pro.SerializationInterop.RVProtoData.Service.Document.Intrinsic.Types;

namespace Pro.CoreApplication.Document.Intrinsic;

public record GroupsDocument(byte[] Data, Guid Id) : IntrinsicDocument(Kind.Groups, Data, Id);
