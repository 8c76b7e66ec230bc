using System.Collections.Generic;

namespace Pro.CoreApplication.Workspace;

/// <summary>
/// Describes all local libraries with known workspace storage.
/// </summary>
/// <param name="Libraries">The library-level usage details.</param>
/// <param name="TotalDocumentByteCount">The total document byte count.</param>
/// <param name="ManagedMediaFileCount">The workspace-local media file count.</param>
/// <param name="ManagedMediaByteCount">The workspace-local media byte count.</param>
/// <param name="UnmanagedMediaByteCount">The cached unmanaged media byte count.</param>
/// <param name="LargestDocumentByteCount">The largest document byte count.</param>
/// <param name="PresentationsOver1MibCount">The count of presentations over 1 MiB.</param>
/// <param name="PresentationsOver10MibCount">The count of presentations over 10 MiB.</param>
/// <param name="OtherDocumentsOver1MibCount">The count of non-presentation documents over 1 MiB.</param>
/// <param name="OtherDocumentsOver10MibCount">The count of non-presentation documents over 10 MiB.</param>
public sealed record WorkspaceUsage(
    IReadOnlyList<LibraryUsage> Libraries,
    ulong TotalDocumentByteCount,
    ulong ManagedMediaFileCount,
    ulong ManagedMediaByteCount,
    ulong UnmanagedMediaByteCount,
    ulong LargestDocumentByteCount,
    ulong PresentationsOver1MibCount,
    ulong PresentationsOver10MibCount,
    ulong OtherDocumentsOver1MibCount,
    ulong OtherDocumentsOver10MibCount);
