namespace Pro.CoreApplication.Workspace;

/// <summary>The cloud id the published workspace got, and the smart-playlist media and smart playlists
/// Core could not carry into it.</summary>
public sealed record PublishedCloudWorkspace(Guid CloudId, int UnavailableSmartPlaylistMedia = 0,
    int MissingSmartPlaylistMedia = 0, int UnavailableSmartPlaylists = 0);
