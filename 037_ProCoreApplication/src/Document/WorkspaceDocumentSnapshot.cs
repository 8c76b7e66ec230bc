namespace Pro.CoreApplication.Document;

/// <summary>One document snapshot read at a workspace generation.</summary>
public sealed record WorkspaceDocumentSnapshot(ulong Generation, byte[] Snapshot, byte[] VersionVector);
