using Microsoft.Win32;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using System.Globalization;
using System.IO;

namespace Pro.Text;

public class AvailableTypefaces
{
    private static readonly string[] SupportedExtensions = [".ttf", ".ttc", ".otf", ".otc"];
    private static readonly string FontRegKey = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Fonts";
    private static readonly string SystemWideFontPath = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
    private static readonly string LocalUserFontPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Microsoft", "Windows", "Fonts");
    private static readonly string AdobeCCFontPath = Path.Combine([Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Adobe", "CoreSync", "plugins", "livetype", "r"]);
    private static readonly string PowerPointCloudFontsPath = Path.Combine([Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Microsoft", "FontCache", "4", "CloudFonts"]);

    private readonly TypefaceLibrary _library;

    public Font[] AllFonts { get; private set; }
    public FontGroup[] FontGroups { get; private set; }

    private readonly Dictionary<FontInfo, Font> _fontMap = [];
    /// <summary>
    /// A missing key means no loaded font has that PostScript name, and a null value means several
    /// do.
    /// </summary>
    private readonly Dictionary<string, (FontInfo Info, int instance)?> _distinctPSNames = new(StringComparer.OrdinalIgnoreCase);
    private readonly Dictionary<FontInfo, (string FontFile, int FaceIndex)> _fontSources = [];

    internal AvailableTypefaces(TypefaceLibrary library, IReadOnlyList<string> syncedFontFiles)
    {
        _library = library;
        LoadFonts(syncedFontFiles);
    }
    private AvailableTypefaces(AvailableTypefaces other)
    {
        _library = other._library;
        _fontMap = new(other._fontMap);
        // The comparer is passed again because the Dictionary copy constructor does not take it
        // from the source. Without it, PostScript name lookups would become case-sensitive.
        _distinctPSNames = new(other._distinctPSNames, StringComparer.OrdinalIgnoreCase);
        _fontSources = new(other._fontSources);
        AllFonts = other.AllFonts;
        FontGroups = other.FontGroups;
    }

    private static bool IsFileSupported(string? filename, bool allowEmptyExtension)
    {
        try
        {
            // A null name has a null extension, so it is accepted when allowEmptyExtension is
            // true.
            string? extension = Path.GetExtension(filename);
            return
                (allowEmptyExtension && string.IsNullOrEmpty(extension))
                || SupportedExtensions.Contains(Path.GetExtension(filename), StringComparer.OrdinalIgnoreCase);
        }
        catch (ArgumentException)
        {
            Log.Error("Font file {0} could not be loaded.", filename);
        }
        return false;
    }

    private void LoadFonts(IReadOnlyList<string> syncedFontFiles)
    {
        var targetLanguageId = (uint)CultureInfo.CurrentUICulture.LCID;
        var installedPSNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        var userFontFiles = GetSystemFontFiles([(Registry.CurrentUser.OpenSubKey(FontRegKey),
            LocalUserFontPath)]);
        var systemFontFiles = GetSystemFontFiles([(Registry.LocalMachine.OpenSubKey(FontRegKey), SystemWideFontPath)]);

        // Windows 11's "Software Update and Drivers" causes some fonts to appear as both
        // user and system, with different file paths. The user versions are newer. Avoid
        // loading duplicates with different file path casing.
        var userFontNames =
            new HashSet<string>(userFontFiles.Where(path => !string.IsNullOrEmpty(path)).Select(Path.GetFileName)
                    .Where(name => !string.IsNullOrEmpty(name)).Cast<string>(),
                StringComparer.OrdinalIgnoreCase);

        var systemFontFaces = systemFontFiles.Where(systemFont =>
        {
            string? fontName = Path.GetFileName(systemFont);
            // Matches on file name alone, ignoring case and folder, so any user file with the same
            // name hides the system file.
            if (!userFontNames.Contains(fontName))
            {
                return true;
            }

            Log.Info("Excluding system font '{0}' because user version exists", systemFont);
            return false;
        }).ToArray();

        // User fonts load before system and cloud fonts, so an identical FontInfo is kept from the
        // earlier source. Synced fonts come last, so they are skipped whenever a loaded font
        // already has their PostScript name.
        LoadFontCollection(userFontFiles, FontSourceType.User);
        LoadFontCollection(systemFontFaces, FontSourceType.System);
        LoadFontCollection(GetAdobeCCFontFiles(), FontSourceType.AdobeCC);
        LoadFontCollection(GetPowerPointCloudFontFiles(), FontSourceType.PowerPoint);

        LoadSyncedFonts(syncedFontFiles);
        return;

        string[] GetAdobeCCFontFiles()
        {
            if (!Directory.Exists(AdobeCCFontPath))
            {
                return [];
            }

            var files = new List<string>();

            foreach(var file in Directory.EnumerateFiles(AdobeCCFontPath))
            {
                var filePath = file.NormalizePath();
                // Adobe files may have no extension and are read from the top folder only, while
                // the PowerPoint folder is searched recursively and needs a known extension.
                if (IsFileSupported(filePath, true) && !files.Contains(filePath))
                {
                    files.Add(filePath);
                }
            }

            return files.ToArray();
        }

        string[] GetPowerPointCloudFontFiles()
        {
            if (!Directory.Exists(PowerPointCloudFontsPath))
            {
                return [];
            }

            var files = new List<string>();
            var enumerationOptions = new EnumerationOptions { RecurseSubdirectories = true };

            foreach (var file in Directory.EnumerateFiles(PowerPointCloudFontsPath, "*.*", 
                enumerationOptions))
            {
                var filePath = file.NormalizePath();

                if(IsFileSupported(filePath, false) && !files.Contains(filePath))
                {
                    files.Add(filePath);
                }
            }

            return files.ToArray();
        }

        void LoadFontCollection(IEnumerable<string> fontFiles, FontSourceType sourceType)
        {
            foreach (var fontFile in fontFiles)
            {
                LoadFontFile(fontFile, sourceType, targetLanguageId, installedPSNames);
            }
        }
    }

    // Collects the supported font files listed in the registry keys and found in the font folders.
    internal static string[] GetSystemFontFiles((RegistryKey? Key, string FontPath)[] fontLocations)
    {
        var files = new List<string>();

        foreach (var (key, fontPath) in fontLocations)
        {
            if (key == null)
            {
                continue;
            }

            foreach (var valueName in key.GetValueNames())
            {
                var file = key.GetValue(valueName) as string;
                if (!IsFileSupported(file, false))
                {
                    continue;
                }

                // Registry values may hold a bare file name relative to the font folder; rooted
                // paths are used as they are.
                if (!Path.IsPathRooted(file))
                {
                    file = Path.Combine(fontPath, file ?? string.Empty);
                }

                var filePath = file!.NormalizePath();
                // Only registry entries are checked with File.Exists, because a value can name a
                // file that is no longer there.
                if (!files.Contains(filePath) && File.Exists(filePath))
                {
                    files.Add(filePath);
                }
            }

            // Files found in the folder are added even when the registry doesn't list them.
            if (Directory.Exists(fontPath))
            {
                foreach (var file in Directory.EnumerateFiles(fontPath))
                {
                    var filePath = file.NormalizePath();
                    if (IsFileSupported(filePath, false) && !files.Contains(filePath))
                    {
                        files.Add(filePath);
                    }
                }
            }
        }

        return files.ToArray();
    }

    // --- Synced-font reload paths ---

    // Returns a copy of this typeface state with the provided user synced fonts loaded. Because synced
    // sets are delta-based, any synced fonts already loaded whose source file appears in replacedFiles
    // are removed first. Skips (and logs) synced fonts whose PostScript name collides with an already-loaded
    // font. Returns the copy (or null when there is nothing to apply) and the files that were skipped.
    internal (AvailableTypefaces? Updated, IReadOnlyList<string> LoadedFiles, IReadOnlyList<string> SkippedFiles,
        IReadOnlyList<Font> RemovedFonts, IReadOnlyList<string> EvictedFiles)
        WithSyncedFonts(IReadOnlyList<string> files, IReadOnlyCollection<string>? replacedFiles = null)
    {
        // Works on a copy so this instance's maps are never changed; the caller only sees the new
        // state through the returned value.
        var updated = new AvailableTypefaces(this);

        // Evict synced fonts whose source file is being replaced.
        var removed = updated.RemoveSyncedFonts(replacedFiles ?? []);

        var (loadedFiles, skippedFiles) = updated.LoadSyncedFonts(files);

        // Undo the eviction when a file failed to load. Only really necessary
        // when there's a corrupt font file
        var restored = skippedFiles.Count > 0 ? updated.RestoreSyncedFonts(removed) : [];
        // A font counts as removed only if it was evicted and not put back. EvictedFiles lists the
        // distinct source files of the fonts that were put back.
        var removedFonts = removed.Select(r => r.Font).Except(restored.Select(r => r.Font)).ToList();
        var evictedFiles = restored.Select(r => r.FontFile).Distinct(StringComparer.OrdinalIgnoreCase).ToList();

        // Null means nothing was loaded and nothing stayed removed, so the copy is discarded.
        return (loadedFiles.Count > 0 || removedFonts.Count > 0 ? updated : null, loadedFiles, skippedFiles,
            removedFonts, evictedFiles);
    }

    // Removes the synced fonts whose source file is in files and returns them so a failed load can undo it.
    // Returns an empty list when nothing was removed.
    private List<(Font Font, string FontFile, int FaceIndex)> RemoveSyncedFonts(IReadOnlyCollection<string> files)
    {
        if (files.Count == 0)
        {
            return [];
        }

        var replaced = new HashSet<string>(files, StringComparer.OrdinalIgnoreCase);
        // ToList materialises the matches before the loop below removes them, because removing
        // from _fontMap while enumerating its Values would throw.
        var removed = _fontMap.Values
            .Where(font => font.SourceType == FontSourceType.Synced
                           && _fontSources.TryGetValue(font.Info, out var source) 
                           && replaced.Contains(source.FontFile))
            .Select(font => (Font: font, _fontSources[font.Info].FontFile, _fontSources[font.Info].FaceIndex))
            .ToList();

        foreach ((Font font, _, _) in removed)
        {
            // Both containers use the same key, so removing one but not the other will cause tricky bugs
            _fontMap.Remove(font.Info);
            _fontSources.Remove(font.Info);
        }

        // Runs after both maps are trimmed, so the recount sees only the fonts that remain and can
        // drop or un-ambiguate their names.
        UpdateDistinctPSNames(removed.Select(r => r.Font));
        return removed;
    }

    // Restores previously removed synced fonts and returns the ones that were put back.
    private List<(Font Font, string FontFile, int FaceIndex)> RestoreSyncedFonts(
        List<(Font Font, string FontFile, int FaceIndex)> removed)
    {
        // Skip restoring any font whose PostScript name a font that is loaded provides, since the file that
        // was replaced no longer supplies it.
        var provided = new HashSet<string>(_fontMap.Keys.Select(info => info.PSName)
            .OfType<string>().Where(name => name.Length > 0), StringComparer.OrdinalIgnoreCase);

        var restored = removed.Where(r =>
                r.Font.Info.PSName is not { Length: > 0 } name || !provided.Contains(name))
            .Where(r => _fontMap.TryAdd(r.Font.Info, r.Font))
            .ToList();

        // Source entries must be written before UpdateDistinctPSNames, which indexes _fontSources
        // for every loaded font with a matching name.
        foreach (var (font, fontFile, faceIndex) in restored)
        {
            _fontSources[font.Info] = (FontFile: fontFile, FaceIndex: faceIndex);
        }

        if (restored.Count > 0)
        {
            UpdateDistinctPSNames(restored.Select(r => r.Font));
            RebuildLists();
        }

        return restored;
    }

    // Recomputes the distinct PostScript name entries of the given fonts from the fonts currently loaded.
    private void UpdateDistinctPSNames(IEnumerable<Font> fonts)
    {
        foreach (var psName in fonts.Select(font => font.Info.PSName).OfType<string>()
                     .Where(name => name.Length > 0).Distinct(StringComparer.OrdinalIgnoreCase))
        {
            var instances = _fontMap.Values
                .Where(font => string.Equals(font.Info.PSName, psName, StringComparison.OrdinalIgnoreCase))
                .Select(font => (Info: font.Info, instance: _fontSources[font.Info].FaceIndex))
                .Cast<(FontInfo Info, int instance)?>().Distinct().ToList();
            // Counts distinct (Info, instance) pairs, so one font can't make its own name
            // ambiguous. Zero pairs removes the entry, one pair makes it distinct, two or more
            // mark it ambiguous with null.
            switch (instances.Count)
            {
                case 0:
                    _distinctPSNames.Remove(psName);
                    break;
                case 1:
                    _distinctPSNames[psName] = instances[0];
                    break;
                // else >= 2 so mark as ambiguous
                default:
                    _distinctPSNames[psName] = null;
                    break;
            }
        }
    }

    // Loads the provided files as if they are synced fonts and rebuilds the lookup lists. Returns the
    // files that were loaded and the files that failed to load. Synced fonts are delta-based rather than
    // a complete set, so fonts already loaded are left alone.
    private (List<string> Loaded, List<string> Failed) LoadSyncedFonts(IReadOnlyList<string> syncedFontFiles)
    {
        var targetLanguageId = (uint)CultureInfo.CurrentUICulture.LCID;
        // Seeded from every loaded font, including synced fonts from earlier calls. Fonts added
        // during this call are not added to the set.
        var installedPSNames = new HashSet<string>(_fontMap.Keys.Select(info => info.PSName)
            .OfType<string>().Where(name => name.Length > 0), StringComparer.OrdinalIgnoreCase);
        var loadedFiles = new List<string>();
        var failedFiles = new List<string>();

        foreach (var fontFile in syncedFontFiles)
        {
            var result = LoadFontFile(fontFile, FontSourceType.Synced, targetLanguageId, installedPSNames);
            if (result.Loaded)
            {
                loadedFiles.Add(fontFile);
            }
            else if (!result.ParsedFont)
            {
                // Not loaded because no font in the file could be parsed. Reporting it lets the caller
                // stop sending files that will never load.
                failedFiles.Add(fontFile);
            }
        }

        // Always rebuilt, even when nothing loaded, because a preceding RemoveSyncedFonts leaves
        // the lists stale.
        RebuildLists();
        return (loadedFiles, failedFiles);
    }

    // Rebuilds the sorted font list and groups. Reuses the prior FontGroup instances for each family
    // whose sequence of Fonts is equal to the freshly computed value, so existing references stay valid.
    private void RebuildLists()
    {
        // OrderBy is stable and uses the current culture's string comparison, so the order can
        // differ between UI cultures.
        AllFonts = _fontMap.Values.OrderBy(f => f.Info.DisplayName).ToArray();

        // Keys are family names, so ToDictionary throws if two previous groups share a SystemName.
        var previousGroups = (FontGroups ?? []).ToDictionary(g => g.SystemName, g => g);
        FontGroups = AllFonts.GroupBy(f => f.Info.SystemFamilyName).Collect(g =>
        {
            var key = g.Key ?? string.Empty;
            var fonts = g.ToArray();
            // Fonts are compared in DisplayName order, so a group is reused only if the same fonts
            // appear in the same order.
            return previousGroups.TryGetValue(key, out var existing) && existing.Fonts.SequenceEqual(fonts)
                ? existing
                : new FontGroup(key, g.First().Info.DisplayFamilyName, fonts);
        })
            .ToArray();
    }

    // Loads all fonts from a file
    // Ignores if there are duplicate fonts
    // Doesn't ignore if font is invalid
    private (bool Loaded, bool ParsedFont) LoadFontFile(string fontFile, FontSourceType sourceType, uint languageId,
        HashSet<string> installedPSNames)
    {
        var fontLoaded = false;
        var parsedAnyFont = false;
        // Face 0 is always tried because numberOfFonts starts at 1; the bound only grows once a
        // valid face reports FaceCount. If face 0 is invalid and nothing raises the bound, the
        // loop ends after that single attempt.
        for (int numberOfFonts = 1, faceIndex = 0; faceIndex < numberOfFonts; ++faceIndex) // numberOfFonts gets overriden with the real value if the font is OK
        {
            var newFont = new Font(_library, fontFile, faceIndex, languageId, sourceType);
            if (!newFont.IsValidFont)
            {
                if (sourceType == FontSourceType.Synced)
                {
                    Log.Error("Can't load synced font file {0}", fontFile);
                }
                else
                {
                    Log.Warning("Attempted to load Invalid Font {0}", fontFile);
                }
                newFont.Dispose();
                continue;
            }

            numberOfFonts = Math.Max(numberOfFonts, newFont.FaceCount);
            parsedAnyFont = true;
            bool namedInstanceLoaded = false;
            for (var namedInstanceIndex = 1; namedInstanceIndex <= newFont.NamedInstanceCount; ++namedInstanceIndex)
            {
                // Packs the face index into the low 16 bits and the named instance index above
                // them, so face 2, instance 3 gives 2 | (3 << 16) = 196610.
                var namedFont = new Font(_library, fontFile, faceIndex | (namedInstanceIndex << 16), languageId, sourceType);
                var namedInstanceAdded = AddFont(namedFont, fontFile, namedInstanceIndex, installedPSNames);
                fontLoaded |= namedInstanceAdded;
                // A named instance supersedes the face itself when they are the same font, so don't also load the face.
                // Must not unconditionally skip namedFont.PSName, because it is possible for named instances to differ in name but come
                // from the same file.
                namedInstanceLoaded |= namedInstanceAdded && !string.IsNullOrWhiteSpace(newFont.Info.PSName)
                                                          && string.Equals(namedFont.Info.PSName, newFont.Info.PSName, StringComparison.OrdinalIgnoreCase);
            }

            if (namedInstanceLoaded)
            {
                newFont.Dispose();
            }
            else
            {
                fontLoaded |= AddFont(newFont, fontFile, 0, installedPSNames);
            }
        }

        return (fontLoaded, parsedAnyFont);
    }

    // Ignores if there are duplicate fonts
    private bool AddFont(Font font, string fontFile, int instance, HashSet<string> installedPSNames)
    {
        if (!font.IsValidFont)
        {
            Log.Warning("Attempted to load Invalid Font {0}", fontFile);
            font.Dispose();
            return false;
        }

        // Fonts without a family or face name are not loaded
        if (string.IsNullOrWhiteSpace(font.Info.SystemFamilyName)
            || string.IsNullOrWhiteSpace(font.Info.SystemFaceName))
        {
            font.Dispose();
            return false;
        }

        // A synced font whose PostScript name is already loaded is skipped; the loaded font takes precedence.
        if (font.SourceType == FontSourceType.Synced && font.Info.PSName is { Length: > 0 } psName &&
            installedPSNames.Contains(psName))
        {
            Log.Info("Skipping synced font {0}: a font already loaded has the PostScript name {1}", fontFile, psName);
            font.Dispose();
            return false;
        }

        // A file can provide several fonts: named instances and the face itself, so ambiguity is tracked
        // per (font, instance). Named instance index 0 denotes the face.
        if (font.Info.PSName is { Length: > 0 } key)
        {
            var found = (font.Info, instance);

            // Once an entry is null it stays null here, because a null existing value always takes
            // the ambiguous branch. Repeating the same font and instance keeps the entry.
            if (!_distinctPSNames.TryAdd(key, found))
            {
                var existing = _distinctPSNames[key];

                // If this key already exists with a different font or instance, it's ambiguous
                if (existing is not { } existingAmbiguousElement || existingAmbiguousElement.Info != found.Info ||
                    existingAmbiguousElement.instance != found.instance)
                {
                    _distinctPSNames[key] = null;
                }
            }
        }

        // The PostScript entry above is recorded before this duplicate check.
        if (!_fontMap.TryAdd(font.Info, font))
        {
            // Exact duplicate font
            Log.Warning("Duplicate font found: {0} from {1}", font.Info.DisplayName, fontFile);
            font.Dispose();
            return false;
        }

        // The second value is the named instance index, 0 for the face. UpdateDistinctPSNames
        // reads it back to rebuild the same (Info, instance) pairs that AddFont records in
        // _distinctPSNames.
        _fontSources[font.Info] = (fontFile, instance);
        return true;
    }

    internal Font? GetFont(FontInfo fontInfo) => _fontMap.GetValueOrDefault(fontInfo);

    // Returns the font info when the PostScript name is unambiguous, otherwise null
    internal FontInfo? GetDistinctFontByPSName(string name, out bool isAmbiguous)
    {
        var found = _distinctPSNames.TryGetValue(name, out var info);
        // An unknown name returns null with isAmbiguous false; only a known name with a null entry
        // counts as ambiguous.
        isAmbiguous = found && info == null;
        return info?.Info;
    }

    public FontGroup FindFontGroup(Font font)
    {
        var groups = FontGroups;

        return groups?.FirstOrDefault(g => g.Fonts.Contains(font));
    }
}
