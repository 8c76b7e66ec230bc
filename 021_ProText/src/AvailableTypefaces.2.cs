/*
 * Builds the catalog of installed fonts once, at construction, from four sources: the current
 * user's and the machine's registry font lists with their folders, an Adobe CC font folder and a
 * PowerPoint cloud font folder. Each candidate file is opened as Font objects per face and per
 * named instance. Valid fonts are keyed by FontInfo in a map where the first one loaded wins, and
 * rejected ones are disposed. The map then yields a list sorted by display name and a set of
 * family groups. A separate index resolves PSName values to a single font or reports them as
 * ambiguous.
 */
using Microsoft.Win32;
using Pro.Common.Collections;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Pro.Text
{
    public class AvailableTypefaces
    {
        /// <summary>
        /// The library is stored before LoadFonts runs because every Font created during loading is
        /// constructed with it.
        /// </summary>
        internal AvailableTypefaces(TypefaceLibrary library)
        {
            _library = library;
            LoadFonts();
        }

        /// <summary>
        /// Holds every accepted font keyed by its FontInfo; a later font with an equal FontInfo is
        /// disposed instead of replacing the first, so source load order decides which one
        /// survives.
        /// </summary>
        private readonly Dictionary<FontInfo, Font> _fontMap = [];
        /// <summary>
        /// Maps each PSName, case-insensitively, to the font info and named-instance number that
        /// first claimed it; the value becomes null once a different pair claims the same name, and
        /// it stays null from then on.
        /// </summary>
        private readonly Dictionary<string, (FontInfo fontInfo, int instance)?> _distinctPSNames = new(StringComparer.OrdinalIgnoreCase);

        public Font[] AllFonts { get; private set; }

        public FontGroup[] FontGroups { get; private set; }

        private readonly TypefaceLibrary _library;
        private static readonly string[] SupportedExtensions = [".ttf", ".ttc", ".otf", ".otc"];

        private static readonly string FontRegKey = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Fonts";
        private static readonly string SystemWideFontPath = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
        private static readonly string LocalUserFontPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Microsoft", "Windows", "Fonts");
        private static readonly string AdobeCCFontPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Adobe", "CoreSync", "plugins", "livetype", "r");
        private static readonly string PowerPointCloudFontsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Microsoft", "FontCache", "4", "CloudFonts");

        /// <summary>
        /// allowEmptyExtension lets extensionless files through, and only the Adobe CC scan passes
        /// true. A null name has no extension, so it is accepted only when empty extensions are
        /// allowed; if GetExtension throws ArgumentException the name is logged and rejected.
        /// </summary>
        private static bool IsFileSupported(string filename, bool allowEmptyExtension)
        {
            try
            {
                string ext = Path.GetExtension(filename);
                return allowEmptyExtension && string.IsNullOrEmpty(ext) || SupportedExtensions.Contains(Path.GetExtension(filename), StringComparer.OrdinalIgnoreCase);
            }
            catch (ArgumentException)
            {
                Log.Error("Font file {0} could not be loaded.", filename);
            }

            return false;
        }

        private void LoadFonts()
        {
            // The UI culture's LCID is passed to every Font created below.
            var languageId = (uint)(System.Globalization.CultureInfo.CurrentUICulture.LCID);

            // Lists only the top level of the Adobe CC folder, accepts files with no extension,
            // and de-duplicates paths after normalization.
            static string[] GetAdobeCCFontFiles()
            {
                if (!Directory.Exists(AdobeCCFontPath)) return [];

                var fonts = new List<string>();
                foreach (string f in Directory.EnumerateFiles(AdobeCCFontPath))
                {
                    string path = f.NormalizePath();
                    if (IsFileSupported(path, true) && !fonts.Contains(path))
                        fonts.Add(path);
                }
                return fonts.ToArray();
            }

            // Unlike the Adobe CC scan, this walks all subfolders and requires one of the
            // supported extensions.
            static string[] GetPowerPointCloudFontFiles()
            {
                if (!Directory.Exists(PowerPointCloudFontsPath)) return [];

                var fonts = new List<string>();
                var options = new EnumerationOptions { RecurseSubdirectories = true };
                foreach (string f in Directory.EnumerateFiles(PowerPointCloudFontsPath, "*.*", options))
                {
                    string path = f.NormalizePath();
                    if (IsFileSupported(path, false) && !fonts.Contains(path))
                        fonts.Add(path);
                }
                return fonts.ToArray();
            }

            // For each source whose registry key opened, the registry entries come first: relative
            // values are joined to the source folder, absolute ones are used as they are, and an
            // entry is kept only if that file exists. The folder is then scanned for supported
            // files not already listed. A source whose key is null contributes nothing, not even
            // its folder.
            string[] GetFonts(params (RegistryKey regKey, string path)[] sources)
            {
                // Windows retains files for user installed fonts that don't actually have installation rights, so
                // check for their keys before adding them
                var fonts = new List<string>();
                foreach ((RegistryKey regKey, string path) in sources)
                {
                    if (regKey is not null)
                    {
                        // Add all the fonts defined in the registry
                        foreach (string name in regKey.GetValueNames())
                        {
                            string font = regKey.GetValue(name) as string;
                            if (IsFileSupported(font, false))
                            {
                                // If an absolute path is defined in Registry, make give it preference
                                if (!Path.IsPathRooted(font))
                                {
                                    font = Path.Combine(path, font ?? string.Empty);
                                }

                                string normalized = font.NormalizePath();
                                if (!fonts.Contains(normalized) && File.Exists(normalized)) fonts.Add(normalized);
                            }
                        }

                        if (Directory.Exists(path))
                        {
                            foreach (string f in Directory.EnumerateFiles(path))
                            {
                                string normalized = f.NormalizePath();
                                if (IsFileSupported(normalized, false) && !fonts.Contains(normalized)) fonts.Add(normalized);
                            }
                        }
                    }
                }
                return fonts.ToArray();
            }

            // OpenSubKey returns null when the key is missing, which GetFonts treats as an empty
            // source.
            var userFonts = GetFonts(
                (Registry.CurrentUser.OpenSubKey(FontRegKey), LocalUserFontPath));

            var systemFonts = GetFonts(
                (Registry.LocalMachine.OpenSubKey(FontRegKey), SystemWideFontPath));

            // Check Font File Names - if both user and system have a version of the same exact font file, we always
            // want to use the user version
            HashSet<string> userFontNames = userFonts
                .Where(path => !string.IsNullOrEmpty(path))
                .Select(Path.GetFileName)
                .Where(name => !string.IsNullOrEmpty(name))
                .Cast<string>()
                .ToHashSet(StringComparer.OrdinalIgnoreCase);
            // Matching is by file name only, ignoring folder and case, so a system file named
            // X.ttf is dropped whenever any user font file is also named X.ttf.
            systemFonts = systemFonts.Where(systemFont =>
            {
                string name = Path.GetFileName(systemFont);
                bool isDuplicate = userFontNames.Contains(name);
                if (isDuplicate) Log.Info("Excluding system font '{0}' because user version exists", systemFont);
                return !isDuplicate;
            }).ToArray();

            void LoadFontsFromSource(IEnumerable<string> fontFiles, FontSourceType sourceType)
            {
                foreach (string fontFile in fontFiles)
                {
                    // The face loop starts with a bound of 1 and widens it to the FaceCount
                    // reported by a valid face, so a collection file with 3 faces loads faces 0, 1
                    // and 2; if face 0 is invalid the bound stays 1 and the file is abandoned.
                    int maxPerFaceInstance = 1;
                    for (int face = 0; face < maxPerFaceInstance; face++)
                    {
                        // Load main instance of each font file
                        var fontInstance = new Font(_library, fontFile, face, languageId, sourceType);
                        if (!fontInstance.IsValidFont)
                        {
                            Log.Warning("Attempted to load Invalid Font {0}", fontFile);
                            fontInstance.Dispose();
                            continue;
                        }

                        // Aquire Max Faces
                        maxPerFaceInstance = Math.Max(maxPerFaceInstance, fontInstance.FaceCount);

                        bool pseudoDuplicate = false;
                        // Load all the named instances from this font
                        for (var instance = 1; instance <= fontInstance.NamedInstanceCount; ++instance)
                        {
                            // The named instance number goes in the upper 16 bits of the face
                            // argument: face 2, instance 3 becomes 2 | (3 << 16) = 196610.
                            var font = new Font(_library, fontFile, face | (instance << 16), languageId, sourceType);
                            bool added = AddFontInstance(font, fontFile, instance);
                            // Records whether an accepted named instance carries the same
                            // non-blank PSName as the base face.
                            pseudoDuplicate |= (added && !string.IsNullOrWhiteSpace(fontInstance.Info.PSName) && string.Equals(font.Info.PSName, fontInstance.Info.PSName, StringComparison.OrdinalIgnoreCase));
                        }

                        // Adding the base face here would record that PSName again with instance
                        // 0, a different pair, which would mark the name ambiguous, so the base
                        // face is disposed and the named instance stands for it.
                        if (pseudoDuplicate)
                        {
                            fontInstance.Dispose();
                            continue;
                        }

                        AddFontInstance(fontInstance, fontFile, 0);
                    }
                }
            }

            // Sources load in this order, and since the first font with a given FontInfo is kept,
            // user fonts win over system ones, and both win over Adobe CC and PowerPoint fonts.
            LoadFontsFromSource(userFonts, FontSourceType.User);
            LoadFontsFromSource(systemFonts, FontSourceType.System);
            LoadFontsFromSource(GetAdobeCCFontFiles(), FontSourceType.AdobeCC);
            LoadFontsFromSource(GetPowerPointCloudFontFiles(), FontSourceType.PowerPoint);

            // AllFonts is sorted before grouping, so fonts inside each group keep display-name
            // order and g.First() is the group's alphabetically first member.
            AllFonts = [.. _fontMap.Values.OrderBy(f => f.Info.DisplayName)];
            FontGroups = AllFonts
                .GroupBy(f => f.Info.SystemFamilyName)
                .Collect(g => new FontGroup(g.Key, g.First().Info.DisplayFamilyName, [.. g]))
                .ToArray();

            // Returns true only when the font was stored in the map; every rejected font is
            // disposed here, so callers must not use it afterwards.
            bool AddFontInstance(Font font, string fontFile, int instance)
            {
                if (!font.IsValidFont)
                {
                    Log.Warning("Attempted to load Invalid Font {0}", fontFile);
                    font.Dispose();
                    return false;
                }

                if (string.IsNullOrWhiteSpace(font.Info.SystemFamilyName) || string.IsNullOrWhiteSpace(font.Info.SystemFaceName))
                {
                    font.Dispose();
                    return false;
                }

                string psName = font.Info.PSName;
                // The PSName is recorded before the duplicate check below, so a font rejected
                // there still counts: the same info and instance leave the entry unchanged, while
                // a different pair sets it to null.
                if (psName is { Length: > 0 })
                {
                    var fontValue = (font.Info, instance);
                    if (!_distinctPSNames.TryAdd(psName, fontValue))
                    {
                        (FontInfo fontInfo, int instance)? previous = _distinctPSNames[psName];
                        if (previous != fontValue)
                            _distinctPSNames[psName] = null;
                    }
                }

                if (!_fontMap.TryAdd(font.Info, font))
                {
                    Log.Warning("Duplicate font found: {0} from {1}", font.Info.DisplayName, fontFile);
                    font.Dispose();
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Returns null when no font with an equal FontInfo was loaded.
        /// </summary>
        internal Font GetFont(FontInfo fontInfo) => _fontMap.GetValueOrDefault(fontInfo);

        /// <summary>
        /// There are three outcomes. An unknown name gives null with isAmbiguous false. A name
        /// claimed by two different fonts or instances gives null with isAmbiguous true. A unique
        /// name gives its FontInfo. A null name makes the dictionary lookup throw.
        /// </summary>
        internal FontInfo? GetDistinctFontByPSName(string name, out bool isAmbiguous)
        {
            bool found = _distinctPSNames.TryGetValue(name, out (FontInfo fontInfo, int instance)? fontValue);
            isAmbiguous = found && !fontValue.HasValue;
            return fontValue?.fontInfo;
        }

        /// <summary>
        /// Searches the groups linearly and returns null when FontGroups is null or no group
        /// contains the font.
        /// </summary>
        public FontGroup FindFontGroup(Font font)
        {
            FontGroup[] groups = FontGroups;
            return groups?.FirstOrDefault(g => g.Fonts.Contains(font));
        }
    }
}
