/*
 * Loads key/value strings from per-language .lproj folders of .strings files under one or more
 * root paths, and answers lookups with optional string.Format parameters. Each Load reads English
 * first as a base, then overlays the requested language, and merges the result into one shared
 * static table. Lookups return the key itself when it is absent.
 */
using System.Globalization;
using Pro.Common.Collections;
using Pro.Common.Logging;
using Pro.Common.Nullability;
using Pro.Common.Utility;

namespace Pro.Localization;

/// <summary>
/// Put on enum fields so that Get(enumValue) uses this key instead of the enum name.
/// </summary>
[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
public class LocalizedStringAttribute(string key) : Attribute
{
    public string Key { get; } = key;
}

public static class LocalizedStrings
{
    private const string LanguageDirectoryExtension = "lproj";
    private const string CocoaStringsExtension = "strings";
    private static readonly CultureInfo EnglishCulture = new("en-us");
    private static readonly HashSet<string> _rootPaths = [];
    /// <summary>
    /// Replaced rather than mutated by Load; holds the strings from every root path loaded so far.
    /// </summary>
    private static Dictionary<string, string> _stringTable = [];
    /// <summary>
    /// Set from the matching culture reported for the last localization folder that was found.
    /// </summary>
    public static CultureInfo? LoadedCulture { get; private set; }

    /// <summary>
    /// Each root path may be loaded once; a second call throws. If English is not found, the method
    /// returns false but still merges whatever was read. If only the target language is missing, it
    /// returns true with the English strings and the failure text in errorMessage. A key repeated
    /// across root paths makes ToDictionary throw ArgumentException.
    /// </summary>
    public static bool Load(string rootPath, CultureInfo cultureInfo, out string errorMessage)
    {
        if (cultureInfo == null)
        {
            throw new ArgumentNullException(nameof(cultureInfo));
        }
        if (!_rootPaths.Add(rootPath))
        {
            throw new InvalidOperationException("Can't load the same LocalizedStrings table more than once.");
        }
        var loadedStringTable = new Dictionary<string, string>();
        if(!LoadStrings(loadedStringTable, rootPath, EnglishCulture, out errorMessage))
        {
            _stringTable = _stringTable.Count == 0 ? loadedStringTable : _stringTable.Concat(loadedStringTable).ToDictionary(x => x.Key, x => x.Value);
            return false;
        }
        if (cultureInfo.TwoLetterISOLanguageName != EnglishCulture.TwoLetterISOLanguageName)
        {
            LoadStrings(loadedStringTable, rootPath, cultureInfo, out errorMessage);
        }
        _stringTable = _stringTable.Count == 0 ? loadedStringTable : _stringTable.Concat(loadedStringTable).ToDictionary(x => x.Key, x => x.Value);
        return true;
    }

    /// <summary>
    /// LoadedCulture is left unchanged.
    /// </summary>
    internal static void Unload()
    {
        _rootPaths.Clear();
        _stringTable.Clear();
    }
    
    /// <summary>
    /// A null or empty key returns the parameters joined together. A known key without parameters
    /// returns the raw text, so braces in it are not interpreted.
    /// </summary>
    public static string Get(string key, params object[] parameters)
    {
        if (key.NullableIsNullOrEmpty())
        {
            Log.Warning("Could not get value for " + key);
            return string.Join(string.Empty, parameters);
        }
        if (_stringTable.TryGetValue(key, out var message))
        {
            return parameters is not null && parameters.Any() ? string.Format(message, parameters) : message;
        }
        return key;
    }

    /// <summary>
    /// Each enum parameter is first localized through Get(E), and the resulting names fill the
    /// message's slots.
    /// </summary>
    public static string Get<E>(string key, params E[] parameters) where E : Enum => Get(key, parameters.Select(Get).ToArray());

    public static string Get<E>(E enumValue) where E : Enum => enumValue.GetAttribute<E, LocalizedStringAttribute>()?.Key is {} key ? Get(key) : enumValue.ToString();
    
    /// <summary>
    /// Later files overwrite earlier keys in the same table, which is how the target language
    /// overrides English. Exceptions are logged and turned into false with a short errorMessage,
    /// never rethrown.
    /// </summary>
    private static bool LoadStrings(Dictionary<string, string> stringTable, string rootPath, CultureInfo cultureInfo, out string errorMessage)
    {
        try
        {
            var localizations = Directory.GetDirectories(rootPath).Select(Path.GetFileName).NotNull().ToArray();
            if(!cultureInfo.TryFindLocalization(localizations, LanguageDirectoryExtension, out var localizationId, out var matchingCulture) ||
               !CheckLanguageDictionary(localizationId, rootPath, out var languageDictionary))
            {
                errorMessage = $"Could not find a localization for {cultureInfo.Name}";
                Log.Error(errorMessage);
                return false;
            }
            LoadedCulture = matchingCulture;
            foreach (var file in Directory.GetFiles(languageDictionary, $"*.{CocoaStringsExtension}"))
            {
                foreach (var (key, value) in CocoaStringsReader.Read(file))
                {
                    stringTable[key] = value;
                }
            }
        }
        catch (Exception e)
        {
            if (e is DirectoryNotFoundException)
            {
                errorMessage = "Recommend reinstall ProPresenter";
                Log.Error($"{errorMessage}: {e}");
                return false;
            }
            if (e is UnauthorizedAccessException)
            {
                errorMessage = "Recommend reboot";
                Log.Error($"{errorMessage}: {e}");
                return false;
            }
            errorMessage = "Exception occured";
            Log.Error($"{errorMessage}: {e}");
            return false;
        }
        errorMessage = "";
        return true;
    }

    private static bool CheckLanguageDictionary(string localizationId, string rootPath, out string languageDictionary)
    {
        languageDictionary = Path.Combine(rootPath, localizationId);
        return Directory.Exists(languageDictionary);
    }
}
