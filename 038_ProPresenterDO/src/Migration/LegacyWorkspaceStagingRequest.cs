/*
 * Carries the inputs for LegacyWorkspaceSourceStager.StageSourceTree. The lists default to empty,
 * and a null or empty path makes the stager skip that item.
 */
using System.Collections.Generic;

namespace ProPresenter.DO.Migration;

public sealed class LegacyWorkspaceStagingRequest
{
    public IReadOnlyList<MigrationLibrary> Libraries { get; init; } = [];
    public string? LibraryPlaylistFolder { get; init; }
    public string? MediaBinPlaylist { get; init; }
    public string? AudioBinPlaylist { get; init; }
    public string? TemplatesFolder { get; init; }
    public IReadOnlyList<string> ConfigurationDocuments { get; init; } = [];
}
