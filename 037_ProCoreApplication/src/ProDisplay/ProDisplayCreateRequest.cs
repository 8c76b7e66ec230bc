using Pro.SerializationInterop.RVProtoData;

namespace Pro.CoreApplication.ProDisplay;

/// <summary>An export of presentations to a new ProDisplay destination, with its tag ids.</summary>
public sealed record ProDisplayCreateRequest(string DestinationId, IReadOnlyList<string> TagIds, IReadOnlyList<Presentation> Presentations);
