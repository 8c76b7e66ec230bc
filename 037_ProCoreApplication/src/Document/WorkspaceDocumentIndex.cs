/*
 * Defines an exception for a workspace authority change during a document mutation, plus immutable
 * records that stamp document, unresolved-path and library-row snapshots with a generation number.
 */
using System;
using System.Collections.Generic;

namespace Pro.CoreApplication.Document;

public sealed class DocumentWorkspaceChangedException : DocumentApplicationException
{
    /// <summary>
    /// The message is fixed and no inner exception is attached.
    /// </summary>
    public DocumentWorkspaceChangedException()
        : base("Core document workspace authority changed while applying a document mutation.")
    {
    }
}

public sealed record WorkspaceDocumentIndex(
    ulong Generation,
    IReadOnlyList<WorkspaceDocumentDescriptor> Documents);

public sealed record CoreDocumentIndex(WorkspaceDocumentIndex Index, ulong CatalogRevision);

public sealed record UnresolvedLibraryItems(ulong Generation, IReadOnlyList<string> CorePaths);

public sealed record LibraryRowsState(ulong Generation, IReadOnlyList<LibraryRowSet> Libraries);

/// <summary>
/// Each library set carries its own Revision alongside the Generation of the enclosing
/// LibraryRowsState.
/// </summary>
public sealed record LibraryRowSet(Guid Id, string Folder, ulong Revision, IReadOnlyList<LibraryRow> Rows);
