namespace Pro.CoreApplication.ProDisplay;

/// <summary>
/// The patron's ProDisplay export options (GetExportOptionsAsync): the tags, folders and existing
/// presentations an export can use, and the limits and abilities of the patron's plan.
/// </summary>
public sealed record ProDisplayExportOptions(
    IReadOnlyList<ProDisplayTag> Tags,
    IReadOnlyList<ProDisplayFolder> Folders,
    IReadOnlyList<ProDisplayExistingPresentation> ExistingPresentations,
    ProDisplayExportContext Context)
{
    /// <summary>No destinations or tags; creating in the root is allowed, nothing is limited and replacing is not supported.</summary>
    public static ProDisplayExportOptions Empty { get; } = new([], [], [],
        new ProDisplayExportContext(new ProDisplayCreatePolicy(null, true), new ProDisplayJobPolicies(null, null), new ProDisplayReplacementPolicy(false)));
}

public sealed record ProDisplayTag(string Id, string Name);

/// <summary>A folder; a top-level folder has no ParentId.</summary>
public sealed record ProDisplayFolder(string Id, string Name, string? ParentId);

/// <summary>A presentation already on ProDisplay; one at the top level has no FolderId. Version is what a replacement targets.</summary>
public sealed record ProDisplayExistingPresentation(string Id, string Name, string? FolderId, string Version);

public sealed record ProDisplayExportContext(ProDisplayCreatePolicy Create, ProDisplayJobPolicies Policies, ProDisplayReplacementPolicy Replacement);

/// <summary>How many presentations one export may create (no value: no limit), and whether they may go in the root.</summary>
public sealed record ProDisplayCreatePolicy(int? MaxPresentations, bool PresentationRootSupported)
{
    public int EffectiveMaxPresentations => MaxPresentations ?? int.MaxValue;
}

/// <summary>Per-presentation item and per-job asset limits; no value means no limit.</summary>
public sealed record ProDisplayJobPolicies(int? MaxItemsPerPresentation, int? MaxAssetsPerJob)
{
    public int EffectiveMaxItemsPerPresentation => MaxItemsPerPresentation ?? int.MaxValue;
    public int EffectiveMaxAssetsPerJob => MaxAssetsPerJob ?? int.MaxValue;
}

public sealed record ProDisplayReplacementPolicy(bool Supported);
