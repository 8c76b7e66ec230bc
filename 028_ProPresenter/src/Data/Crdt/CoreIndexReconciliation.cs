using Pro.CoreApplication.Document;
using Pro.Entity.Persistence;

namespace ProPresenter.Data.Crdt;

/// <summary>
/// The edits that bring the catalog into agreement with a workspace's core document index:
/// <list type="bullet">
/// <item>index placements the catalog does not hold;</item>
/// <item>index placements the catalog places elsewhere;</item>
/// <item>catalog rows the index no longer lists;</item>
/// <item>index placements whose shared file the index marks materialized while the catalog does not.</item>
/// </list>
///
/// Pure: it reads the two views and classifies only; it writes nothing.
/// </summary>
/// <param name="Added">Index placements the catalog does not hold at all — to be added.</param>
/// <param name="Relocated">Index placements whose catalog row records a different logical path — to be moved.</param>
/// <param name="Removed">Catalog rows of a known kind whose document the index no longer lists — to be removed.</param>
/// <param name="Materialized">
/// Index placements whose descriptor marks the shared file materialized while the catalog row does not, or which are
/// added with that mark already set — to be <i>materialized</i>.
/// </param>
/// <param name="KindMismatches">
/// Index placements whose document id the catalog places under a different kind — a descriptor cannot change kind,
/// so these are reported for reconciliation, never auto-applied.
/// </param>
public sealed record CoreIndexReconciliation(IReadOnlyList<CoreIndexPlacement> Added, IReadOnlyList<CoreIndexPlacement> Relocated,
    IReadOnlyList<Guid> Removed, IReadOnlyList<CoreIndexPlacement> Materialized, IReadOnlyList<Guid> KindMismatches)
{
    /// <summary>True when the index and the catalog agree — no edit is needed.</summary>
    public bool IsEmpty => Added.Count == 0 && Relocated.Count == 0 && Removed.Count == 0 && Materialized.Count == 0 && KindMismatches.Count == 0;

    /// <summary>
    /// Plans the placement edits between <paramref name="index"/> and <paramref name="catalog"/>, skipping the ids in
    /// <paramref name="excludedIds"/>.
    /// </summary>
    /// <returns>The edits; empty (<see cref="IsEmpty"/>) when the index and the catalog agree.</returns>
    public static CoreIndexReconciliation Plan(WorkspaceDocumentIndex index, IReadOnlyCollection<AuthoritativeDocumentSnapshot> catalog, IReadOnlySet<Guid> excludedIds)
    {
        ArgumentNullException.ThrowIfNull(index);
        ArgumentNullException.ThrowIfNull(catalog);
        ArgumentNullException.ThrowIfNull(excludedIds);

        Dictionary<Guid, AuthoritativeDocumentSnapshot> rows = new(catalog.Count);
        foreach (AuthoritativeDocumentSnapshot entry in catalog)
        {
            // TryAdd keeps the first row for a duplicate catalog id and drops later ones instead
            // of throwing.
            rows.TryAdd(entry.Id, entry);
        }

        List<CoreIndexPlacement> added = new();
        List<CoreIndexPlacement> relocated = new();
        List<CoreIndexPlacement> materialized = new();
        List<Guid> mismatches = new();
        // Every listed descriptor id goes into this set before the exclusion check, so an excluded
        // document that the index still lists is never reported as removed.
        HashSet<Guid> listed = new(index.Documents.Select(descriptor => descriptor.DocumentId));
        // Only collection descriptors are placed; other descriptor kinds still count as listed, so
        // their catalog rows are never planned for removal.
        foreach (WorkspaceCollectionDocumentDescriptor descriptor in index.Documents.OfType<WorkspaceCollectionDocumentDescriptor>())
        {
            if (excludedIds.Contains(descriptor.DocumentId))
            {
                continue;
            }

            // The kind is translated through the explicit enum map rather than an int cast,
            // because the two enums number their members differently.
            CoreIndexPlacement placement = new(descriptor.DocumentId, descriptor.DocumentType.ToEntityDocumentType(), descriptor.LogicalPath);
            if (!rows.TryGetValue(descriptor.DocumentId, out AuthoritativeDocumentSnapshot? row))
            {
                added.Add(placement);
                // An added placement whose descriptor is already marked shared also materializes.
                if (descriptor.SharedMaterialized)
                {
                    materialized.Add(placement);
                }
            }
            else if (row.DocumentType != placement.DocumentType)
            {
                mismatches.Add(descriptor.DocumentId);
            }
            else
            {
                // Paths are compared in canonical form with ordinal comparison, so two spellings
                // of the same logical path are not treated as a move.
                if (!string.Equals(LogicalPath.Canonical(row.LogicalPath), LogicalPath.Canonical(placement.LogicalPath), StringComparison.Ordinal))
                {
                    relocated.Add(placement);
                }

                // The index marks the shared file materialized while the catalog row does not yet.
                if (descriptor.SharedMaterialized && !row.SharedMaterialized)
                {
                    materialized.Add(placement);
                }
            }
        }

        // Only rows with a known kind can be removed; a row whose DocumentType is null is never
        // listed for removal, even when the index omits it.
        List<Guid> removed = catalog.Where(entry => entry.DocumentType is not null && !listed.Contains(entry.Id) && !excludedIds.Contains(entry.Id))
            .Select(entry => entry.Id).ToList();

        return new CoreIndexReconciliation(added, relocated, removed, materialized, mismatches);
    }
}
