/*
 * Pairs library-data bytes and an id with Kind.LibraryData for intrinsic serialization.
 */
using static Pro.SerializationInterop.RVProtoData.Service.Document.Intrinsic.Types;

namespace Pro.CoreApplication.Document.Intrinsic;

public record LibraryDataDocument(byte[] Data, Guid Id) : IntrinsicDocument(Kind.LibraryData, Data, Id);
