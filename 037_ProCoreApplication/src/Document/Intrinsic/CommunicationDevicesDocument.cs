using static Pro.SerializationInterop.RVProtoData.Service.Document.Intrinsic.Types;

namespace Pro.CoreApplication.Document.Intrinsic;

/// <summary>
/// Fixes Kind.CommunicationDevices for the shared intrinsic serialization.
/// </summary>
public record CommunicationDevicesDocument(byte[] Data, Guid Id) : IntrinsicDocument(Kind.CommunicationDevices, Data, Id);
