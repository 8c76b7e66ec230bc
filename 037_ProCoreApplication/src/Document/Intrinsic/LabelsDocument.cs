/*
 * Pairs labels bytes and an id with Kind.Labels for intrinsic serialization.
 */
using static Pro.SerializationInterop.RVProtoData.Service.Document.Intrinsic.Types;

namespace Pro.CoreApplication.Document.Intrinsic;

public record LabelsDocument(byte[] Data, Guid Id) : IntrinsicDocument(Kind.Labels, Data, Id);
