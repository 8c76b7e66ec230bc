/*
 * Pairs key-mapping bytes and an id with Kind.KeyMappings for intrinsic serialization.
 */
using static Pro.SerializationInterop.RVProtoData.Service.Document.Intrinsic.Types;

namespace Pro.CoreApplication.Document.Intrinsic;

public record KeyMappingsDocument(byte[] Data, Guid Id) : IntrinsicDocument(Kind.KeyMappings, Data, Id);
