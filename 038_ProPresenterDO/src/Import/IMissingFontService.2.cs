using System.Collections.Generic;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;
using Pro.Text;

namespace ProPresenter.DO.Import {
  /// <summary>
  /// Coordinates missing font detection and resolution workflow.
  /// </summary>
  public interface IMissingFontService {
    /// <summary>
    /// Detects missing fonts across multiple presentations during import.
    /// </summary>
    /// <param name="presentations">Presentations being imported</param>
    /// <returns>Collection of missing fonts that need resolution</returns>
    IReadOnlyCollection<MissingFontInfo> DetectMissingFonts(params IPresentation[] presentations);

    /// <summary>
    /// Suggests a replacement for a missing font based on available system fonts.
    /// </summary>
    /// <param name="missingFont">Font that is not available</param>
    /// <returns>Suggested replacement, or null if no good alternative exists</returns>
    FontInfo? SuggestReplacement(FontInfo missingFont);

    /// <summary>
    /// Checks if a specific font is available on the system.
    /// </summary>
    /// <param name="fontInfo">Font to check</param>
    /// <returns>True if the font is available</returns>
    bool IsFontAvailable(FontInfo fontInfo);

    /// <summary>
    /// Creates a session for tracking font detection across multiple asynchronous imports.
    /// </summary>
    /// <returns>A disposable session that tracks imports and detects missing fonts</returns>
    IFontDetectionSession CreateDetectionSession();

    /// <summary>
    /// Gets all fonts currently available on the system.
    /// </summary>
    /// <returns>Collection of available system fonts</returns>
    IReadOnlyCollection<FontInfo> GetAvailableSystemFonts();

    /// <summary>
    /// Applies font replacements to a presentation.
    /// </summary>
    /// <param name="presentation">The presentation to update</param>
    /// <param name="fontReplacements">Mapping of missing fonts to replacements</param>
    void ApplyFontReplacements(IPresentation presentation, Dictionary<FontInfo, FontInfo> fontReplacements);

    /// <summary>
    /// Applies font replacements to a theme.
    /// </summary>
    /// <param name="theme">The theme to update</param>
    /// <param name="fontReplacements">Mapping of missing fonts to replacements</param>
    void ApplyFontReplacements(Theme theme, Dictionary<FontInfo, FontInfo> fontReplacements);
  }
}
