/*
 * Pairs macros bytes and an id with Kind.Macros for intrinsic serialization.
 */
using static Pro.SerializationInterop.RVProtoData.Service.Document.Intrinsic.Types;

namespace Pro.CoreApplication.Document.Intrinsic;

public record MacrosDocument(byte[] Data, Guid Id) : IntrinsicDocument(Kind.Macros, Data, Id);
