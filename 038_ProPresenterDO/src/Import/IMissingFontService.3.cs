/*
 * Defines the contract for finding fonts used by presentations that are not available on the
 * system, suggesting and checking substitutes, and rewriting presentations or themes from a
 * font-to-font replacement map.
 */
using Pro.Text;

namespace ProPresenter.DO.Import;

public interface IMissingFontService
{
    IReadOnlyCollection<MissingFontInfo> DetectMissingFonts(
        params Presentation.IPresentation[] presentations);

    FontInfo? SuggestReplacement(FontInfo missingFont);

    bool IsFontAvailable(FontInfo fontInfo);

    IFontDetectionSession CreateDetectionSession();

    IReadOnlyCollection<FontInfo> GetAvailableSystemFonts();

    void ApplyFontReplacements(Presentation.IPresentation presentation, Dictionary<FontInfo, FontInfo> fontReplacements);

    void ApplyFontReplacements(Themes.Theme theme, Dictionary<FontInfo, FontInfo> fontReplacements);
}
