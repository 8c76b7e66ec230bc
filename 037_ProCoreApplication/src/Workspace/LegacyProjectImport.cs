using System;
using System.Collections.Generic;

namespace Pro.CoreApplication.Workspace;

/// <summary>
/// Closed outcome of importing one bundled legacy document.
/// </summary>
public sealed record ImportedLegacyBundleDocument(
    Guid DocumentId,
    Guid OperationId,
    string LogicalPath,
    ulong Generation,
    byte[] DurableVersionVector,
    ulong ImportedMediaCount,
    ulong UnresolvedMediaCount,
    bool EventsPublished)
{
    /// <summary>
    /// The logical document this import replaced in place, when one was used.
    /// </summary>
    public Guid? ReplacedDocumentId { get; init; }
}

/// <summary>
/// A legacy bundled document opens under its normal project title/name. A
/// peer whose documents already carry those names cannot silently create an
/// ambiguous duplicate - the user resolves each conflict explicitly.
/// </summary>
public sealed record LegacyBundleNameConflict(
    string MemberKey,
    string Name,
    string LogicalPath,
    Guid ExistingDocumentId);

/// <summary>The member's bytes are already present and are left untouched.</summary>
public sealed record UsedExistingLegacyBundleMember(
    string MemberKey,
    Guid DocumentId,
    string LogicalPath);

/// <summary>Import / Used existing / Replace-by-title - and nothing else.</summary>
public enum LegacyBundleMemberChoiceKind
{
    /// <summary>
    /// The member is brought in as its own document and reported in Documents, despite its title
    /// clashing with an existing one.
    /// </summary>
    Import,
    /// <summary>
    /// The member is reported in UsedExisting rather than Documents, and the existing document's
    /// bytes are left untouched.
    /// </summary>
    UseExisting,
    /// <summary>
    /// The import takes over the existing logical document in place, and its outcome reports that
    /// document as ReplacedDocumentId.
    /// </summary>
    ReplaceByTitle,
    /// <summary>
    /// The member is left out of the import.
    /// </summary>
    Skip,
}

/// <summary>One explicit resolution for one colliding member.</summary>
public sealed record LegacyBundleMemberChoice(
    string MemberKey,
    LegacyBundleMemberChoiceKind Kind,
    Guid ExistingDocumentId);

/// <summary>
/// Outcome of importing a whole legacy presentation bundle.
/// </summary>
public sealed record ImportedLegacyPresentationBundle(
    IReadOnlyList<ImportedLegacyBundleDocument> Documents,
    IReadOnlyList<UsedExistingLegacyBundleMember> UsedExisting);

/// <summary>
/// Outcome of attaching the media of a standalone legacy playlist.
/// </summary>
public sealed record AttachedLegacyPlaylistMedia(
    ulong Generation,
    byte[] DurableVersionVector,
    ulong ImportedMediaCount,
    ulong UnresolvedMediaCount);
