using System.Collections.Concurrent;
using Pro.Common.Logging;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide.Custom.Elements;
using Pro.Text;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO.Import;

/// <summary>
/// Service for detecting missing fonts and suggesting replacements.
/// </summary>
public class FontDetector : IFontDetector {
    private readonly ITypefaceLibrary _typefaceLibrary;
    /// <summary>
    /// Cached system font list, paired with the AvailableTypefaces instance it was built from so a
    /// new snapshot from the library can be detected.
    /// </summary>
    private (AvailableTypefaces Source, FontInfo[] Fonts)? _availableSystemFonts = null;

    /// <summary>
    /// Initializes a new instance of the <see cref="FontDetector"/> class.
    /// </summary>
    /// <param name="typefaceLibrary">The typeface library provided by Foundation to access typeface objects.</param>
    public FontDetector(ITypefaceLibrary typefaceLibrary) {
        _typefaceLibrary = typefaceLibrary;
    }

    /// <summary>
    /// Detects missing fonts in presentation collections.
    /// </summary>
    /// <param name="presentations">The presentations to scan for missing fonts.</param>
    /// <returns>Collection of missing font information.</returns>
    public IReadOnlyCollection<MissingFontInfo> DetectMissingFonts(params IPresentation[] presentations) {
        // Keyed by font, so one font used in several presentations ends up as a single merged
        // entry.
        var missingFontsMap = new Dictionary<FontInfo, MissingFontInfo>();

        foreach (var presentation in presentations) {
            ProcessPresentationFonts(presentation, missingFontsMap);
        }

        return missingFontsMap.Values;
    }

    /// <summary>Detects missing fonts used within theme slide templates.</summary>
    /// <param name="themes">The themes to scan for missing fonts.</param>
    /// <returns>Collection of missing font information.</returns>
    public IReadOnlyCollection<MissingFontInfo> DetectMissingFonts(IEnumerable<Theme> themes) {
        // Unlike presentations, theme results are not merged: each theme yields its own entry per
        // missing font.
        var missingFonts = new List<MissingFontInfo>();

        foreach (var theme in themes) {
            // Per-theme map, so counts are summed across all template slides of that theme.
            var themeMissingFonts = new Dictionary<FontInfo, int>();
            foreach (var templateSlide in theme) {
                CountMissingFonts(
                    templateSlide.Slide.Elements.OfType<ClosedBezierPath>(),
                    themeMissingFonts
                );
            }

            foreach (var (font, count) in themeMissingFonts) {
                missingFonts.Add(
                    new(font, SuggestReplacement(font), theme.Name, count, MissingFontSource.Theme)
                );
            }
        }

        return missingFonts;
    }

    /// <summary>
    /// Suggests a replacement font for a missing font.
    /// </summary>
    /// <param name="missingFont">The missing font to find a replacement for.</param>
    public FontInfo? SuggestReplacement(FontInfo missingFont) {
        try {
            // The missing font itself does not affect the choice: Arial when installed, else the
            // first available font, else null.
            var availableFonts = AvailableSystemFonts();
            var arialFont = availableFonts.FirstOrDefault(f =>
                string.Equals(f.SystemFamilyName, "Arial", StringComparison.OrdinalIgnoreCase)
            );

            // When no family matches, FirstOrDefault yields the default value, whose null family
            // name is taken to mean Arial is absent.
            if (arialFont.SystemFamilyName != null) {
                return arialFont;
            }

            return availableFonts.Length > 0 ? availableFonts[0] : null;
        }
        catch (Exception ex) {
            Log.Error(
                "Error suggesting replacement for font '{0}': {1}",
                missingFont.SystemFamilyName,
                ex
            );
            // A failure yields no suggestion instead of throwing, so one bad font does not abort
            // the whole detection pass.
            return null;
        }
    }

    /// <summary>
    /// Checks if a font is available on the system.
    /// </summary>
    /// <param name="fontInfo">Font information to check.</param>
    /// <returns>True if the font is available, false otherwise.</returns>
    public bool IsFontAvailable(FontInfo fontInfo) {
        try {
            _typefaceLibrary.FindFont(fontInfo, out var fallbackUsed);
            // A font counts as available only when FindFont resolved it without falling back to a
            // substitute.
            return !fallbackUsed;
        }
        catch (Exception ex) {
            Log.Warning(
                "Error checking font availability for '{0}': {1}",
                fontInfo.SystemFamilyName,
                ex
            );
            // Any error counts as missing, so the font is still reported.
            return false;
        }
    }

    /// <summary>
    /// Gets all font information available on the system.
    /// </summary>
    /// <returns>Collection of available fonts, or empty collection if unable to load.</returns>
    public IReadOnlyCollection<FontInfo> GetAvailableSystemFonts() {
        return AvailableSystemFonts();
    }

    private FontInfo[] AvailableSystemFonts() {
        var availableTypefaces = _typefaceLibrary.AvailableTypefaces;

        // The cache is valid only while the library returns the same AvailableTypefaces object;
        // any other instance, even one with equal contents, triggers a reload.
        if (_availableSystemFonts is var (source, fonts) && ReferenceEquals(source, availableTypefaces)) {
            return fonts;
        }

        var availableSystemFonts = LoadAvailableSystemFonts(availableTypefaces);
        _availableSystemFonts = (availableTypefaces, availableSystemFonts);

        return availableSystemFonts;
    }

    private void ProcessPresentationFonts(IPresentation presentation, 
        Dictionary<FontInfo, MissingFontInfo> missingFontsMap)
    {
        // First count the missing fonts by usage
        var presentationMissingFonts = new Dictionary<FontInfo, int>();
        CountMissingFonts(presentation.GetAllTextElements(), presentationMissingFonts);
        // Then convert the presentation missing font usage map into the final presentation missing font collection
        AggregateMissingFonts(presentation, presentationMissingFonts, missingFontsMap);
    }

    private void CountMissingFonts(IEnumerable<ClosedBezierPath> textElements, Dictionary<FontInfo, int> fontUsageMap) {
        foreach (var textElement in textElements) {
            // Fonts already reported by this element's rich-text runs, used to keep the
            // element-level settings from counting them again.
            var missingFonts = new HashSet<FontInfo>();

            // check rich text elements first
            foreach (var runSettings in textElement.GetAllRunSettings()) {
                var missingFont = FindMissingFont(runSettings);
                if (missingFont is {} font) {
                    missingFonts.Add(font);
                    // Each run counts separately: two runs with the same missing font add 2.
                    IncrementFontUsageCount(fontUsageMap, font);
                }
            }

            // check the textElement's generic property between rich text and no rich text elements
            var textRunSettings = textElement.Text?.Attributes.RunSettings;
            if (textRunSettings != null) {
                var missingFont = FindMissingFont(textRunSettings);
                // The element-level font is counted only if no run in this element reported it.
                // Example: runs A, A plus element A gives 2; element B alone gives 1.
                if (missingFont is {} font && !missingFonts.Contains(font)) {
                    IncrementFontUsageCount(fontUsageMap, font);
                }
            }
        }
    }

    private FontInfo? FindMissingFont(RunSettings runSettings) {
        // OriginalFont is reported only when it is flagged missing and still not installed;
        // otherwise the current Font is checked instead.
        if (runSettings.OriginalFont is {} originalFont) {
            if (runSettings.IsFontMissing && !IsFontAvailable(originalFont)) {
                return originalFont;
            }
        }

        if (!IsFontAvailable(runSettings.Font)) {
            return runSettings.Font;
        }

        return null;
    }

    private static void IncrementFontUsageCount(Dictionary<FontInfo, int> fontUsageMap, FontInfo font) {
        // GetValueOrDefault gives 0 on first use, so the first occurrence stores 1.
        fontUsageMap[font] = fontUsageMap.GetValueOrDefault(font) + 1;
    }

    private void AggregateMissingFonts(
        IPresentation presentation,
        Dictionary<FontInfo, int> presentationMissingFonts,
        Dictionary<FontInfo, MissingFontInfo> missingFontsMap
    ) {
        foreach (var (font, cnt) in presentationMissingFonts) {
            var suggestedReplacement = SuggestReplacement(font);
            var presentationMissingFont = new MissingFontInfo(
                font,
                suggestedReplacement,
                presentation.Name,
                cnt,
                MissingFontSource.Presentation
            );
            // Merging joins names with ", " and sums counts: "A" with 3 plus "B" with 2 becomes
            // "A, B" with 5. The suggestion comes from the latest call.
            if (missingFontsMap.TryGetValue(font, out var existing)) {
                var mergedFont = new MissingFontInfo(
                    font,
                    suggestedReplacement,
                    $"{existing.PresentationOrThemeName}, {presentation.Name}",
                    existing.UsageCount + cnt,
                    MissingFontSource.Presentation
                );
                missingFontsMap[font] = mergedFont;
            }
            else {
                missingFontsMap[font] = presentationMissingFont;
            }
        }
    }

    private static FontInfo[] LoadAvailableSystemFonts(AvailableTypefaces typefaces) {
        try {
            // A null snapshot or font list gives an empty array, which is then cached against that
            // same reference.
            if (typefaces?.AllFonts == null) {
                Log.Warning("No typefaces available from TypefaceLibrary");
                return [];
            }

            // ToArray copies the font infos so the cache does not re-enumerate the library.
            return typefaces.AllFonts.Select(static font => font.Info).ToArray();
        }
        catch (Exception ex) {
            Log.Error("Error loading available system fonts: {0}", ex);
            return [];
        }
    }
}
