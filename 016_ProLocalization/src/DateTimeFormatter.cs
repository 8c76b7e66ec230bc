/*
 * Turns a culture plus a date length, a time length and a 12/24-hour choice into a .NET custom
 * date-time format string, and formats DateTime values with it. Patterns come partly from
 * CultureInfo and partly from a CLDR-style JSON file, which the static constructor loads once into
 * a language map with per-region overrides and an EN fallback. When both parts are wanted, the
 * date and time patterns are joined by a combine pattern. The result is rewritten from CLDR
 * letters to .NET specifiers and cached per key. Time-zone fields become tokens that
 * FormatDateTime swaps for the local zone's names on each call.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text.Json;
using System.Text.RegularExpressions;
using Pro.Common.Cache;
using Pro.Common.Collections;
using Pro.Common.Extensions;
using Pro.Common.Logging;
using Pro.Common.Nullability;
using Pro.Common.Utility;
using TimeZoneNames;
using Region = Pro.Localization.Models.Region;

namespace Pro.Localization;

/// <summary>
/// None leaves that half out of the output; when both lengths are None, the pattern and the
/// formatted text are empty.
/// </summary>
public enum FormatLength
{
    None,
    Short,
    Medium,
    Long,
    Full
}

public static partial class DateTimeFormatter
{
    /// <summary>
    /// Beside the program, read when the type is first touched.
    /// </summary>
    private static readonly string FormatDataFile = Path.Combine(AppContext.BaseDirectory, "locales", "format_data.json");
    /// <summary>
    /// Used when the culture's language is not in the map or has no pattern at the wanted length;
    /// the data file must contain it, or lookups throw KeyNotFoundException.
    /// </summary>
    private const string FallbackLanguageKey = "EN";
    /// <summary>
    /// Written into cached patterns where a zone name belongs; FormatDateTime replaces it with the
    /// short abbreviation or long name, chosen by daylight saving at the formatted time.
    /// </summary>
    public const string LocalTZShortToken = "$_LTZ_S_";
    public const string LocalTZLongToken = "$_LTZ_L_";
    /// <summary>
    /// Upper-cased language keys mapped to default patterns plus upper-cased region overrides;
    /// built once and read-only afterwards.
    /// </summary>
    private static readonly ReadOnlyDictionary<string,Language> _languageMap;
    private static readonly PatternCache _patternCache = new();
    private static readonly TZAbbreviationCache _tzAbbreviationCache = new();
    
    /// <summary>
    /// Matches one single-quoted literal such as 'at', quotes included; an empty '' matches too.
    /// </summary>
    [GeneratedRegex(@"(\'[^\']*\')")]
    private static partial Regex PlaceholderRegex();
    
    /// <summary>
    /// Runs on first use of the type. A missing file, bad JSON, or a language or region key
    /// repeated after upper-casing throws here and surfaces as TypeInitializationException. Entries
    /// with a null or empty key are skipped.
    /// </summary>
    static DateTimeFormatter()
    {
        var languageMap = new Dictionary<string, Language>();
        var root = JsonSerializer.Deserialize<Models.Root>(File.ReadAllText(FormatDataFile));
        foreach (var rawLanguage in root?.languages ?? [])
        {
            var languageKey = rawLanguage.key?.ToUpperInvariant();
            if (languageKey.NullableIsNullOrEmpty())
            {
                continue;
            }
            var regions = new Dictionary<string, FormatSet>();
            foreach (var rawRegion in rawLanguage.regions ?? [])
            {
                var regionKey = rawRegion.key?.ToUpperInvariant();
                if (regionKey.NullableIsNullOrEmpty())
                {
                    continue;
                }
                // A missing date, time or combine block gives FormatData with null patterns, which
                // lookups treat as absent so they fall through to the next level.
                var dateFormatData = new FormatData(rawRegion.date?.@short, rawRegion.date?.medium, rawRegion.date?.@long, rawRegion.date?.full);
                var timeFormatData = new FormatData(rawRegion.time?.@short, rawRegion.time?.medium, rawRegion.time?.@long, rawRegion.time?.full);
                var combineFormatData = new FormatData(rawRegion.combine?.@short, rawRegion.combine?.medium, rawRegion.combine?.@long, rawRegion.combine?.full);
                regions.Add(regionKey, new FormatSet(dateFormatData, timeFormatData, combineFormatData));
            }
            var defaultDateFormatData = new FormatData(rawLanguage.date?.@short, rawLanguage.date?.medium, rawLanguage.date?.@long, rawLanguage.date?.full);
            var defaultTimeFormatData = new FormatData(rawLanguage.time?.@short, rawLanguage.time?.medium, rawLanguage.time?.@long, rawLanguage.time?.full);
            var defaultCombineFormatData = new FormatData(rawLanguage.combine?.@short, rawLanguage.combine?.medium, rawLanguage.combine?.@long, rawLanguage.combine?.full);
            languageMap.Add(languageKey, new Language(defaultDateFormatData, defaultTimeFormatData, defaultCombineFormatData, new ReadOnlyDictionary<string, FormatSet>(regions)));
        }
        _languageMap = new ReadOnlyDictionary<string, Language>(languageMap);
        
    }

    /// <summary>
    /// Deletes every occurrence of the field letter and one neighbouring space where there is one;
    /// e.g. "d MMM U" matches " U" and becomes "d MMM".
    /// </summary>
    private static string RemoveField(this string pattern, char field) => pattern
        .Replace($" {field} ", string.Empty)
        .Replace($"{field} ", string.Empty)
        .Replace($" {field}", string.Empty)
        .Replace($"{field}", string.Empty);

    public static string GetFormatPattern(FormatLength dateLength, FormatLength timeLength, bool use24HourMode) => GetFormatPattern(CultureInfo.CurrentCulture, dateLength, timeLength, use24HourMode);

    /// <summary>
    /// Cached per PatternKey, so each combination is built and converted once; the result may still
    /// hold the local time-zone tokens.
    /// </summary>
    public static string GetFormatPattern(CultureInfo culture, FormatLength dateLength, FormatLength timeLength, bool use24HourMode) => _patternCache.Get(new PatternKey(culture, dateLength, timeLength, use24HourMode));

    public static string FormatDateTime(DateTime time, FormatLength dateLength, FormatLength timeLength, bool use24HourMode) => FormatDateTime(time, CultureInfo.CurrentCulture, dateLength, timeLength, use24HourMode);
    /// <summary>
    /// Time-zone tokens are replaced after the cache lookup, and the name is wrapped in quotes so
    /// its letters are not read as format specifiers.
    /// </summary>
    public static string FormatDateTime(DateTime time, CultureInfo culture, FormatLength dateLength, FormatLength timeLength, bool use24HourMode)
    {
        var pattern = GetFormatPattern(culture, dateLength, timeLength, use24HourMode);
        var tzAbbreviations = _tzAbbreviationCache.Get((TimeZoneInfo.Local.Id, culture));

        var isDaylightSavingTime = TimeZoneInfo.Local.IsDaylightSavingTime(time);
        pattern = pattern.Replace(LocalTZShortToken, "'" + (isDaylightSavingTime ? tzAbbreviations.Daylight : tzAbbreviations.Standard) + "'");
        pattern = pattern.Replace(LocalTZLongToken, "'" + (isDaylightSavingTime ? TimeZoneInfo.Local.DaylightName : TimeZoneInfo.Local.StandardName) + "'");
        
        // Empty or whitespace patterns, as with None/None, give an empty string, because ToString
        // with an empty format would fall back to the general format.
        return string.IsNullOrWhiteSpace(pattern) ? string.Empty : time.ToString(pattern, culture);
    }

    private sealed class Language(FormatData date, FormatData time, FormatData combine, ReadOnlyDictionary<string, FormatSet> regions) : FormatSet(date, time, combine)
    {
        public ReadOnlyDictionary<string, FormatSet> Regions { get; } = regions;
    }

    /// <summary>
    /// Equality and hash use the culture's IETF tag, not the instance, so cultures with the same
    /// tag share one cached pattern; the hash is computed once.
    /// </summary>
    private sealed class PatternKey(CultureInfo culture, FormatLength dateLength, FormatLength timeLength, bool use24HourMode) : IEquatable<PatternKey>
    {
        private readonly int _hashCode = HashCodeHelper.GenerateHashCode(culture.IetfLanguageTag, dateLength, timeLength, use24HourMode);
        public CultureInfo Culture { get; } = culture;
        public FormatLength DateLength { get; } = dateLength;
        public FormatLength TimeLength { get; } = timeLength;
        public bool Use24HourMode { get; } = use24HourMode;

        public override int GetHashCode() => _hashCode;
        public override bool Equals(object? obj) => Equals(obj as PatternKey);
        public bool Equals(PatternKey? other) => other is not null && Culture.IetfLanguageTag == other.Culture.IetfLanguageTag && DateLength == other.DateLength && TimeLength == other.TimeLength && Use24HourMode == other.Use24HourMode;
        public static bool operator ==(PatternKey? lhs, PatternKey? rhs) => lhs.NullableEquals(rhs);
        public static bool operator !=(PatternKey? lhs, PatternKey? rhs) => !lhs.NullableEquals(rhs);
    }

    private sealed class PatternCache : Cache<PatternKey, string>
    {
        protected override string GenerateValue(PatternKey target) => GenerateFormatPattern(target.Culture, target.DateLength, target.TimeLength, target.Use24HourMode);
        /// <summary>
        /// The combine pattern is chosen by the date length and gets the time as argument 0 and the
        /// date as argument 1. E.g. combine "{1}, {0}" with "MMM d, y" and "h:mm a" gives "MMM d,
        /// y, h:mm a" before conversion.
        /// </summary>
        private static string GenerateFormatPattern(CultureInfo culture, FormatLength dateLength, FormatLength timeLength, bool use24HourMode)
        {
            if (dateLength == FormatLength.None && timeLength == FormatLength.None)
            {
                return string.Empty;
            }
            if (dateLength == FormatLength.None)
            {
                return ConvertPattern(GetTimePattern(culture, timeLength), use24HourMode);
            }
            if (timeLength == FormatLength.None)
            {
                return ConvertPattern(GetDatePattern(culture, dateLength), use24HourMode);
            }

            var datePattern = GetDatePattern(culture, dateLength);
            var timePattern = GetTimePattern(culture, timeLength);
            // Without a combine pattern, string.Format returns empty text and so does the method.
            var combinePattern = GetCombinePattern(culture, dateLength) ?? string.Empty;

            return ConvertPattern(string.Format(combinePattern, timePattern, datePattern), use24HourMode);
        }

        /// <summary>
        /// Short and Full come from the culture's own .NET patterns, with Full using
        /// LongDatePattern; Medium and Long come from the data file.
        /// </summary>
        private static string? GetDatePattern(CultureInfo culture, FormatLength length) => length switch
        {
            FormatLength.Short => culture.DateTimeFormat.ShortDatePattern,
            FormatLength.Full => culture.DateTimeFormat.LongDatePattern,
            _ => GetPattern(culture, length, s => s?.Date)
        };
        /// <summary>
        /// Short and Medium come from the culture, with Medium using LongTimePattern; Long and Full
        /// come from the data file.
        /// </summary>
        private static string? GetTimePattern(CultureInfo culture, FormatLength length) => length switch
        {
            FormatLength.Short => culture.DateTimeFormat.ShortTimePattern,
            FormatLength.Medium => culture.DateTimeFormat.LongTimePattern,
            _ => GetPattern(culture, length, s => s?.Time)
        };
        private static string? GetCombinePattern(CultureInfo culture, FormatLength length) => GetPattern(culture, length, s => s?.Combine);
        /// <summary>
        /// Looks up the culture's upper-cased two-letter language and region codes. It tries the
        /// region set, then the language defaults, then EN, and takes the first non-null pattern;
        /// an unknown language goes straight to EN.
        /// </summary>
        private static string? GetPattern(CultureInfo culture, FormatLength length, Func<FormatSet?, FormatData?> dataSelector)
        {
            if (length == FormatLength.None)
            {
                return string.Empty;
            }
            
            var language = culture.TwoLetterISOLanguageName.ToUpperInvariant();
            var regionInfo = new RegionInfo(culture.LCID);
            var region = regionInfo.TwoLetterISORegionName.ToUpperInvariant();

            if (!_languageMap.TryGetValue(language, out var languageSet))
            {
                return GetPattern(length, dataSelector(_languageMap[FallbackLanguageKey]));
            }

            languageSet.Regions.TryGetValue(region, out var regionSet);
            return GetPattern(length, dataSelector(regionSet)) ?? GetPattern(length, dataSelector(languageSet)) ?? GetPattern(length, dataSelector(_languageMap[FallbackLanguageKey]));
        }

        private static string? GetPattern(FormatLength length, FormatData? formatData) => length switch
        {
            FormatLength.Short => formatData?.ShortPattern,
            FormatLength.Medium => formatData?.MediumPattern,
            FormatLength.Long => formatData?.LongPattern,
            FormatLength.Full => formatData?.FullPattern,
            _ => throw new NotSupportedException()
        };

        /// <summary>
        /// Rewrites CLDR pattern letters into .NET custom format specifiers. Quoted literals are
        /// first lifted out into numbered {n} slots so their letters stay untouched, then restored
        /// by string.Format after all replacements. Trimming removes spaces left at the edges by
        /// removed fields.
        /// </summary>
        private static string ConvertPattern(string? pattern, bool use24HourMode)
        {
            // these can be multi-character, so can't be done with the other replacements
            if (pattern.NullableIsNullOrEmpty())
            {
                return string.Empty;
            }
            var placeholderCount = 0;
            var placeholderValues = new List<string>();
            pattern = PlaceholderRegex().Replace(pattern, m =>
            {
                placeholderValues.Add(m.Value);
                return $"{{{placeholderCount++}}}";
            });
            // Order matters: longer runs are replaced before shorter ones, and years pass through
            // upper-case Y so the single-y rule cannot hit them twice, e.g. "yy" → "YY" → "yy" but
            // "y" → "yyyy". CLDR fields with no .NET equivalent, such as quarters, week numbers,
            // day of year and generic zone names, are removed. "a" becomes "tt", and n S letters
            // become "ss." plus n f letters.
            pattern = pattern
                .RemoveField('g').Replace('G', 'g')
                .Replace('Y', 'y').Replace('u', 'y')
                .Replace("yyyy", "YYYY").Replace("yyy", "YYYY").Replace("yy", "YY").Replace("y", "yyyy").Replace('Y', 'y')
                .RemoveField('U').RemoveField('r').RemoveField('Q').RemoveField('q')
                .Replace("MMMMM", "M").Replace('L', 'M')
                .RemoveField('l').RemoveField('w').RemoveField('W').RemoveField('D').RemoveField('F')
                .Replace('c', 'E').Replace("EEEEEE", "ddd").Replace("EEEEE", "ddd").Replace("EEEE", "dddd").Replace('E', 'd')
                .Replace('b', 'a').Replace('B', 'a').Replace("aaaaa", "t").Replace("a", "tt")
                .Replace('K', 'h')
                .Replace('k', 'H').Replace('j', 'H').Replace('J', 'H')
                .Replace('C', 't')
                .Replace("SSSSSS", "ss.ffffff").Replace("SSSSS", "ss.fffff").Replace("SSSS", "ss.ffff").Replace("SSS", "ss.fff").Replace("SS", "ss.ff").Replace("S", "ss.f")
                .RemoveField('A').RemoveField('V').RemoveField('v')
                .Replace("zzzz", LocalTZLongToken).Replace("zzz", LocalTZShortToken).Replace("zz", LocalTZShortToken).Replace("z", LocalTZShortToken).Replace("ZZZZZ", "zzz").Replace("ZZZZ", "'GMT'zzz").Replace("OOOO", "'GMT'zzz").Replace("O", "'GMT'z").Replace('X', 'z').Replace('x', 'z');
            // Drops the AM/PM field and switches hours to 0-23; e.g. "h:mm a" → "h:mm tt" → "h:mm"
            // → "H:mm".
            if (use24HourMode)
            {
                pattern = pattern.RemoveField('t').Replace('h', 'H');
            }
            return (placeholderValues.Any() ? string.Format(pattern, placeholderValues.ToArray()) : pattern).Trim();
        }
    }
    /// <summary>
    /// Gets a zone's standard and daylight abbreviations from the TimeZoneNames library in the
    /// culture's language.
    /// </summary>
    private sealed class TZAbbreviationCache : Cache<(string, CultureInfo), TimeZoneValues>
    {
        protected override TimeZoneValues GenerateValue((string, CultureInfo) target)
        {
            var (timezoneId, culture) = target;
            var languageKey = culture.IetfLanguageTag;
            // Falls back to EN when no supported language code starts with the culture's
            // two-letter name; otherwise the full IETF tag, e.g. fr-CA, is passed.
            if (TZNames.GetLanguageCodes().Select(l => l.ToLowerInvariant()).None(l => l.StartsWith(culture.TwoLetterISOLanguageName.ToLowerInvariant())))
            {
                languageKey = FallbackLanguageKey;
            }
            
            return TZNames.GetAbbreviationsForTimeZone(timezoneId, languageKey);
        }
    }
}

/// <summary>
/// Optional patterns for the four lengths; null means absent at this level, so the lookup moves on
/// to the next fallback.
/// </summary>
internal class FormatData(string? shortPattern, string? mediumPattern, string? longPattern, string? fullPattern)
{
    public string? ShortPattern { get; } = shortPattern;
    public string? MediumPattern { get; } = mediumPattern;
    public string? LongPattern { get; } = longPattern;
    public string? FullPattern { get; } = fullPattern;
}

/// <summary>
/// Date, time and combine pattern groups for one language or region; any group may be null.
/// </summary>
internal class FormatSet(FormatData? date, FormatData? time, FormatData? combine)
{
    public FormatData? Date { get; } = date;
    public FormatData? Time { get; } = time;
    public FormatData? Combine { get; } = combine;
}
