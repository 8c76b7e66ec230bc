/*
 * Finds fonts used by text elements in presentations or themes that the typeface library cannot
 * resolve exactly, counts how often each is used, and suggests a replacement taken from a snapshot
 * of system fonts captured at construction. For presentations, each one is counted separately and
 * then merged into one dictionary keyed by font, so a font missing from several presentations
 * yields a single entry with joined names and summed counts. For themes, counts are kept per theme
 * and never merged, so the same font can be reported once for each theme.
 */
using Pro.Common.Logging;
using Pro.Text;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO.Import;

/// <summary>
/// Represents a service for detecting missing fonts in presentations.
/// </summary>
public class FontDetector : IFontDetector
{
    private readonly ITypefaceLibrary _typefaceLibrary;
    /// <summary>
    /// Snapshot taken once in the constructor, so fonts installed later are not seen; it is empty
    /// if loading failed or the library reported no fonts.
    /// </summary>
    private readonly FontInfo[] _availableSystemFonts;

    /// <summary>
    /// Initializes a new instance of the <see cref="FontDetector"/> class.
    /// </summary>
    /// <param name="typefaceLibrary">The typeface library used for font resolution and system font enumeration.</param>
    public FontDetector(ITypefaceLibrary typefaceLibrary)
    {
        _typefaceLibrary = typefaceLibrary;
        // Must run after _typefaceLibrary is assigned, because LoadAvailableSystemFonts reads it.
        _availableSystemFonts = LoadAvailableSystemFonts();
    }

    /// <inheritdoc />
    public IReadOnlyCollection<MissingFontInfo> DetectMissingFonts(params IPresentation[] presentations)
    {
        // Keyed by font so the same missing font across presentations collapses into one entry;
        // the returned collection is the dictionary's live value view.
        var allMissingFonts = new Dictionary<FontInfo, MissingFontInfo>();

        foreach (var presentation in presentations)
        {
            ProcessPresentationFonts(presentation, allMissingFonts);
        }

        return allMissingFonts.Values;
    }

    /// <inheritdoc />
    public IReadOnlyCollection<MissingFontInfo> DetectMissingFonts(IEnumerable<Themes.Theme> themes)
    {
        var missingFonts = new List<MissingFontInfo>();

        foreach (var theme in themes)
        {
            // Fresh map per theme, so a font missing in two themes produces two separate entries,
            // each with its own theme name and count.
            var themeFontUsageMap = new Dictionary<FontInfo, int>();

            foreach (var slide in theme)
            {
                // Only elements of type ClosedBezierPath on the theme's slides are inspected;
                // other element types are ignored.
                CountMissingFonts(slide.Slide.Elements.OfType<ClosedBezierPath>(), themeFontUsageMap);
            }

            foreach (var (missingFont, usageCount) in themeFontUsageMap)
            {
                missingFonts.Add(new MissingFontInfo(
                    missingFont,
                    SuggestReplacement(missingFont),
                    theme.Name,
                    usageCount,
                    MissingFontSource.Theme));
            }
        }

        return missingFonts;
    }

    /// <inheritdoc />
    public FontInfo? SuggestReplacement(FontInfo missingFont)
    {
        try
        {
            // Try to find a common fallback font first
            var fallbackFonts = _availableSystemFonts.FirstOrDefault(f =>
                string.Equals(f.SystemFamilyName, "Arial", StringComparison.OrdinalIgnoreCase));

            // A null family name means nothing matched and FirstOrDefault returned the default
            // value. The suggestion never depends on the missing font: it is Arial if present,
            // else the first system font, else null when the snapshot is empty.
            if (fallbackFonts.SystemFamilyName is not null)
            {
                return fallbackFonts;
            }

            // Return the first available font as a last resort
            return _availableSystemFonts.Length > 0 ? _availableSystemFonts[0] : null;
        }
        catch (Exception ex)
        {
            Log.Error("Error suggesting replacement for font '{0}': {1}", missingFont.SystemFamilyName, ex);
            return null;
        }
    }

    /// <inheritdoc />
    public bool IsFontAvailable(FontInfo fontInfo)
    {
        try
        {
            // A fuzzy match means the library substituted a different face, so the font counts as
            // unavailable; an exception is treated the same way.
            _typefaceLibrary.FindFont(fontInfo, out var isFuzzy);
            return !isFuzzy;
        }
        catch (Exception ex)
        {
            Log.Warning("Error checking font availability for '{0}': {1}", fontInfo.SystemFamilyName, ex);
            return false;
        }
    }

    /// <inheritdoc />
    public IReadOnlyCollection<FontInfo> GetAvailableSystemFonts()
    {
        return _availableSystemFonts;
    }

    private void ProcessPresentationFonts(IPresentation presentation, Dictionary<FontInfo, MissingFontInfo> missingFontsMap)
    {
        var presentationMissingFonts = new Dictionary<FontInfo, int>();

        CountMissingFonts(presentation.GetAllTextElements(), presentationMissingFonts);
        AggregateMissingFonts(presentation, presentationMissingFonts, missingFontsMap);
    }

    private void CountMissingFonts(IEnumerable<ClosedBezierPath> textElements, Dictionary<FontInfo, int> fontUsageMap)
    {
        foreach (var textElement in textElements)
        {
            // Tracks fonts already counted from this element's runs so the element-level settings
            // below do not count them again; for example, two runs in missing font X plus element
            // settings in X give a count of 2, not 3.
            var fontsReportedByRunSettings = new HashSet<FontInfo>();

            foreach (var runSettings in textElement.GetAllRunSettings())
            {
                if (FindMissingFont(runSettings) is { } font)
                {
                    fontsReportedByRunSettings.Add(font);
                    IncrementFontUsageCount(fontUsageMap, font);
                }
            }

            // The element's own run settings add at most one use per element, and only for a font
            // not already reported by one of its runs.
            var backgroundRunSettings = textElement.Text?.Attributes.RunSettings;
            if (backgroundRunSettings is not null &&
                FindMissingFont(backgroundRunSettings) is { } backgroundFont &&
                !fontsReportedByRunSettings.Contains(backgroundFont))
            {
                IncrementFontUsageCount(fontUsageMap, backgroundFont);
            }
        }
    }

    /// <summary>
    /// Finds a missing font in the given run settings.
    /// </summary>
    /// <param name="runSettings">The run settings to check.</param>
    /// <returns>The missing font information if found, otherwise null.</returns>
    private FontInfo? FindMissingFont(RunSettings runSettings)
    {
        var originalFont = runSettings.OriginalFont;
        // Without an OriginalFont the run is reported as fine, and its current Font is not checked
        // at all.
        if (originalFont == null)
        {
            return null;
        }

        var originalFontInfo = originalFont.Value;

        // The original font is preferred when the run is flagged missing and it still cannot be
        // resolved; otherwise the current Font is checked.
        if (runSettings.IsFontMissing && !IsFontAvailable(originalFontInfo))
        {
            return originalFontInfo;
        }

        if (!IsFontAvailable(runSettings.Font))
        {
            return runSettings.Font;
        }

        return null;
    }

    private static void IncrementFontUsageCount(Dictionary<FontInfo, int> fontUsageMap, FontInfo font)
    {
        fontUsageMap[font] = fontUsageMap.GetValueOrDefault(font, 0) + 1;
    }

    private void AggregateMissingFonts(IPresentation presentation, Dictionary<FontInfo, int> presentationMissingFonts, Dictionary<FontInfo, MissingFontInfo> missingFontsMap)
    {
        foreach (var (missingFont, usageCount) in presentationMissingFonts)
        {
            var replacementFont = SuggestReplacement(missingFont);
            var missingFontInfo = new MissingFontInfo(
                missingFont,
                replacementFont,
                presentation.Name,
                usageCount,
                MissingFontSource.Presentation);

            // On a repeat font, names are joined and counts summed; for example, 3 uses in "A" and
            // 2 in "B" give "A, B" with 5. The replacement is recomputed each time but never
            // changes.
            if (missingFontsMap.TryGetValue(missingFont, out var existingInfo))
            {
                var updatedInfo = new MissingFontInfo(
                    missingFont,
                    replacementFont,
                    $"{existingInfo.PresentationOrThemeName}, {presentation.Name}",
                    existingInfo.UsageCount + usageCount,
                    MissingFontSource.Presentation);
                missingFontsMap[missingFont] = updatedInfo;
            }
            else
            {
                missingFontsMap[missingFont] = missingFontInfo;
            }
        }
    }

    private FontInfo[] LoadAvailableSystemFonts()
    {
        try
        {
            // The null-conditional covers both a null AvailableTypefaces and a null AllFonts;
            // either case yields an empty snapshot.
            if (_typefaceLibrary.AvailableTypefaces?.AllFonts == null)
            {
                Log.Warning("No typefaces available from TypefaceLibrary");
                return [];
            }

            var fonts = _typefaceLibrary.AvailableTypefaces.AllFonts
                .Select(font => font.Info)
                .ToArray();

            return fonts;
        }
        catch (Exception ex)
        {
            Log.Error("Error loading available system fonts: {0}", ex);
            return [];
        }
    }
}
