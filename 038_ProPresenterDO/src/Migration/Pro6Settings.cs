/*
 * Locates Pro6 preferences, playlists and data files for migration. Load takes the candidate
 * folders from MigrationHelper.GetPro6AppDataLocations. For each known file or folder it probes
 * the candidates in order and keeps the first hit, so a registry-selected or custom folder wins
 * over the defaults. Every path property is set only by Load, and a file or folder found in no
 * candidate is stored as an empty string.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pro.Common.Logging;
using Pro.Serialization.Utility;
using ProPresenter.DO.Migration.RVData;

namespace ProPresenter.DO.Migration;

public class Pro6Settings : IPro6Settings
{
    /// <summary>
    /// Kept as the unevaluated sequence, so each Any or foreach over it reruns the registry lookup
    /// and its logging.
    /// </summary>
    private                 IEnumerable<string>? _pro6AppDataFolders;
    private const           string               Pro6PreferencesFolder  = "Preferences";
    private const           string               Pro6PlaylistFolder     = "PlaylistData";
    private const           string               Pro6TemplatesFolder    = "Templates";
    private const           string               Pro6PurchasedMediaFolder = "PurchasedMedia";

    // Preferences
    public RVPreferencesGeneral? GeneralPref         { get; private set; }

    public string? MediaFolder                       { get; private set; }
    public string? PurchasedMediaFolder              { get; private set; }
    public string? PlaylistFolder                    { get; private set; }
    public string? TemplatesFolder                   { get; private set; }
    public string? MediaPlaylist                     { get; private set; }
    public string? AudioPlaylist                     { get; private set; }
    public string? Messages                          { get; private set; }
    public string? Props                             { get; private set; }
    public string? Stage                             { get; private set; }
    public string? Timers                            { get; private set; }
    public string? RALVAVIA                              { get; private set; }
    public string? LabelsPreferencesFile             { get; private set; }
    public string? GeneralPreferencesFile            { get; private set; }

    public bool Load()
    {
        _pro6AppDataFolders = MigrationHelper.GetPro6AppDataLocations();

        // Returns false when no candidate folder exists at all, leaving every property at its
        // previous value. One existing candidate is enough to continue.
        if(_pro6AppDataFolders is null || !_pro6AppDataFolders.Any(l => Directory.Exists(l)))
            return false;

        GeneralPreferencesFile = FindPro6File  (Pro6PreferencesFolder,    "GeneralPreferences.pro6pref" );
        // MediaFolder comes from the parsed general preferences rather than from a probe, so it is
        // null whenever LoadPrefFile returns no preferences.
        GeneralPref            = LoadPrefFile<RVPreferencesGeneral>(GeneralPreferencesFile);
        MediaFolder            = GeneralPref?.MediaFolder;
        PurchasedMediaFolder   = FindPro6Folder(Pro6PurchasedMediaFolder);
        PlaylistFolder         = FindPro6Folder(Pro6PlaylistFolder);
        TemplatesFolder        = FindPro6Folder(Pro6TemplatesFolder);
        // Path.Combine ignores an empty folder segment, so these names are looked for directly in
        // each candidate folder.
        MediaPlaylist          = FindPro6File  (string.Empty,     "Media.pro6pl"                );
        AudioPlaylist          = FindPro6File  (string.Empty,     "Audio.pro6pl"                );
        Messages               = FindPro6File  (string.Empty,     "messageData.pro6data"        );
        Props                  = FindPro6File  (string.Empty,     "Props.pro6"                  );
        Stage                  = FindPro6File  (string.Empty,     "stageDisplayLayouts.pro6data");
        Timers                 = FindPro6File  (string.Empty,     "countdownTimers.pro6data"    );
        RALVAVIA                   = FindPro6File  (string.Empty,     "RALVAVIA.pro6data"               );
        LabelsPreferencesFile  = FindPro6File  (Pro6PreferencesFolder,    "LabelsPreferences.pro6pref"  );
        return true;
    }

    private T? LoadPrefFile<T>(string? filename)
    {
        // Yields default(T), which is null for reference types, when TryReadFile reports failure.
        // The null-forgiving operator passes a null or empty name through as is.
        return !XHelper.TryReadFile<T>(filename!, out T obj) ? default : obj;
    }

    private string? FindPro6File(string folder, string filename)
    {
        if(_pro6AppDataFolders is null)
            return string.Empty;

        // A warning is logged for each candidate checked before the match, so a hit in the second
        // folder still logs one failure.
        foreach(var path in _pro6AppDataFolders)
        {
            var fullpath = Path.Combine(path, folder, filename);
            if(File.Exists(fullpath))
            {
                Log.Info("Found Pro6 AppData in \"{0}\"", path);
                return fullpath;
            }

            Log.Warning("Failed to find Pro6 AppData in \"{0}\"", path);
        }

        return string.Empty;
    }

    /// <summary>
    /// Uses the same first-match probing as FindPro6File but tests for a directory. For example,
    /// Templates is taken from the shared folder when the user folder lacks it.
    /// </summary>
    private string? FindPro6Folder(string folder)
    {
        if(_pro6AppDataFolders is null)
            return string.Empty;

        foreach(var path in _pro6AppDataFolders)
        {
            var fullpath = Path.Combine(path, folder);
            if(Directory.Exists(fullpath))
            {
                Log.Info("Found Pro6 AppData in \"{0}\"", path);
                return fullpath;
            }

            Log.Warning("Failed to find Pro6 AppData in \"{0}\"", path);
        }

        return string.Empty;
    }
}
