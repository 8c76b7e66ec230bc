using System.Collections.Generic;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;
using Pro.Text;

namespace ProPresenter.DO.Import {
  /// <summary>
  /// Service for detecting missing fonts in presentations and themes during import.
  /// </summary>
  public interface IFontDetector {
    /// <summary>
    /// Detects missing fonts in the given presentations by analyzing text rendering.
    /// </summary>
    /// <param name="presentations">Presentations to analyze for missing fonts</param>
    /// <returns>Collection of missing fonts with usage statistics</returns>
    IReadOnlyCollection<MissingFontInfo> DetectMissingFonts(params IPresentation[] presentations);

    /// <summary>
    /// Detects missing fonts in the supplied themes by analyzing text rendering.
    /// </summary>
    /// <param name="themes">Themes to analyze for missing fonts</param>
    /// <returns>Collection of missing fonts with usage statistics</returns>
    IReadOnlyCollection<MissingFontInfo> DetectMissingFonts(IEnumerable<Theme> themes);

    /// <summary>
    /// Suggests a replacement font for the given missing font.
    /// </summary>
    /// <param name="missingFont">The font that is not available on the system</param>
    /// <returns>A suitable replacement font, or null if no good alternative is found</returns>
    FontInfo? SuggestReplacement(FontInfo missingFont);

    /// <summary>
    /// Gets all fonts currently available on the system.
    /// </summary>
    /// <returns>Collection of available system fonts</returns>
    IReadOnlyCollection<FontInfo> GetAvailableSystemFonts();

    /// <summary>
    /// Checks if a font is available on the system.
    /// </summary>
    /// <param name="fontInfo">Font information to check</param>
    /// <returns>True if the font is available, false otherwise</returns>
    bool IsFontAvailable(FontInfo fontInfo);
  }
}
