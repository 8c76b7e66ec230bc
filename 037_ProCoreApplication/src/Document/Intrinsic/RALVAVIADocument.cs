using static Pro.SerializationInterop.RVProtoData.Service.Document.Intrinsic.Types;

namespace Pro.CoreApplication.Document.Intrinsic;

/// <summary>
/// Fixes Kind.Ralvavia for the shared intrinsic serialization.
/// </summary>
public record RALVAVIADocument(byte[] Data, Guid Id) : IntrinsicDocument(Kind.Ralvavia, Data, Id);
