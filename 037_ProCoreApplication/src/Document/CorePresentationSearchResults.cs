namespace Pro.CoreApplication.Document;

/// <summary>Core's presentation matches at a workspace generation.</summary>
public sealed record CorePresentationSearchResults(ulong Generation, IReadOnlyList<CorePresentationSearchMatch> Matches);
