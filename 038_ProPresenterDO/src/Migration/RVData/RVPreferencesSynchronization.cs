/*
 * Holds synchronization preferences read from a serialized document: the replace-files flag, four
 * flags choosing whether library, media, playlists and templates are included, and source and mode
 * kept as raw strings. Setters are internal, so only code in this assembly can assign them.
 */
using Pro.Serialization.Control;

namespace ProPresenter.DO.Migration.RVData;

public class RVPreferencesSynchronization
{
    [Child]
    [Alias("ReplaceFiles", typeof(bool), false)]
    public bool ReplaceFiles { get; internal set; }

    [Child]
    [Alias("Source", typeof(string), false)]
    public string? Source { get; internal set; }

    [Child]
    [Alias("SyncLibrary", typeof(bool), false)]
    public bool SyncLibrary { get; internal set; }

    [Child]
    [Alias("SyncMedia", typeof(bool), false)]
    public bool SyncMedia { get; internal set; }

    [Child]
    [Alias("SyncMode", typeof(string), false)]
    public string? SyncMode { get; internal set; }

    [Child]
    [Alias("SyncPlaylists", typeof(bool), false)]
    public bool SyncPlaylists { get; internal set; }

    [Child]
    [Alias("SyncTemplates", typeof(bool), false)]
    public bool SyncTemplates { get; internal set; }
}
