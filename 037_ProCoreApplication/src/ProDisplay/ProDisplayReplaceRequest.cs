using Pro.SerializationInterop.RVProtoData;

namespace Pro.CoreApplication.ProDisplay;

/// <summary>Replaces the files of an existing ProDisplay destination at the given version.</summary>
public sealed record ProDisplayReplaceRequest(string DestinationId, string TargetVersion, IReadOnlyList<string> TagIds, Presentation Presentation);
