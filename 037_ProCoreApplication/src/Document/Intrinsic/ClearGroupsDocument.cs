/*
 * Pairs clear-groups bytes and an id with Kind.ClearGroups for intrinsic serialization.
 */
using static Pro.SerializationInterop.RVProtoData.Service.Document.Intrinsic.Types;

namespace Pro.CoreApplication.Document.Intrinsic;

public record ClearGroupsDocument(byte[] Data, Guid Id) : IntrinsicDocument(Kind.ClearGroups, Data, Id);
