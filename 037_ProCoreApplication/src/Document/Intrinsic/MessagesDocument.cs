/*
 * Pairs messages bytes and an id with Kind.Messages for intrinsic serialization.
 */
using static Pro.SerializationInterop.RVProtoData.Service.Document.Intrinsic.Types;

namespace Pro.CoreApplication.Document.Intrinsic;

public record MessagesDocument(byte[] Data, Guid Id) : IntrinsicDocument(Kind.Messages, Data, Id);
