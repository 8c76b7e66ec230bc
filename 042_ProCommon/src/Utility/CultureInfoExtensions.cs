/*
 * Matches a culture to one of a set of localization names. It indexes the names carrying the given
 * extension, then looks up the culture and each of its parents.
 */
using System.IO;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace Pro.Common.Utility;

public static class CultureInfoExtensions
{
    /// <summary>
    /// Finds the localization named after the culture ("pt-BR.lproj", "pt_BR.lproj"), else after one
    /// of its parents ("pt.lproj"); names compare case-insensitively.
    /// </summary>
    public static bool TryFindLocalization(this CultureInfo culture, IEnumerable<string> localizations, string extension,
        [NotNullWhen(true)] out string? localizationId, [NotNullWhen(true)] out CultureInfo? matchingCulture)
    {
        // The extension is compared without its dot, and underscores become hyphens, so
        // "pt_BR.lproj" is keyed "pt-BR". Of names that collide, the first is kept.
        var byName = localizations
            .Where(l => Path.GetExtension(l).TrimStart('.').Equals(extension, StringComparison.OrdinalIgnoreCase))
            .GroupBy(l => Path.GetFileNameWithoutExtension(l).Replace('_', '-'), StringComparer.OrdinalIgnoreCase)
            .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
        // For pt-BR the lookup tries "pt-BR", then "pt", and stops at the invariant culture. An
        // invariant culture passed in finds nothing.
        for (var candidate = culture; !candidate.Equals(CultureInfo.InvariantCulture); candidate = candidate.Parent)
        {
            if (byName.TryGetValue(candidate.Name, out localizationId))
            {
                matchingCulture = candidate;
                return true;
            }
        }
        localizationId = null;
        matchingCulture = null;
        return false;
    }
}
