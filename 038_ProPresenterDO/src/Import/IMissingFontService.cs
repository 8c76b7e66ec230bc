using System.Collections.Generic;
using Pro.Text;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO.Import
{
    /// <summary>
    /// Import is for the dialog shown during an import, and Standalone is for use outside one. This
    /// value is passed to ShowMissingFontDialog.
    /// </summary>
    public enum MissingFontContext
    {
        Import,
        Standalone,
    }

    /// <summary>
    /// Detection here takes presentations only, and themes reach replacement through the Theme
    /// overload of ApplyFontReplacements. A replacement map usually comes from
    /// IMissingFontWindowProvider.ShowMissingFontDialog, which can return null instead of a map, so
    /// check the result before applying it. Keys are missing fonts and values are their
    /// replacements, so matching depends on FontInfo equality.
    /// </summary>
    public interface IMissingFontService
    {
        /// <summary>
        /// Detects missing fonts in the specified presentations.
        /// </summary>
        /// <param name="presentations">The presentations to check</param>
        /// <returns>Collection of MissingFontInfo objects containing details about missing fonts</returns>
        IReadOnlyCollection<MissingFontInfo> DetectMissingFonts(params IPresentation[] presentations);
        
        /// <summary>
        /// Attempts to find a suitable replacement font for a missing font.
        /// </summary>
        /// <param name="missingFont">The missing font info</param>
        /// <returns>A suggested replacement FontInfo or null if no suitable replacement is found</returns>
        FontInfo? SuggestReplacement(FontInfo missingFont);
        
        /// <summary>
        /// Checks if a specific font is available on the system.
        /// </summary>
        /// <param name="fontInfo">The font to check</param>
        /// <returns>true if the font is available; otherwise, false</returns>
        bool IsFontAvailable(FontInfo fontInfo);
        
        /// <summary>
        /// Creates a new font detection session.
        /// </summary>
        /// <returns>A new font detection session</returns>
        IFontDetectionSession CreateDetectionSession();
        
        /// <summary>
        /// Gets all available system fonts.
        /// </summary>
        /// <returns>Collection of available FontInfo objects</returns>
        IReadOnlyCollection<FontInfo> GetAvailableSystemFonts();
        
        /// <summary>
        /// Applies font replacements to a presentation.
        /// </summary>
        /// <param name="presentation">The presentation to update</param>
        /// <param name="fontReplacements">Dictionary mapping missing fonts to replacement fonts</param>
        void ApplyFontReplacements(IPresentation presentation, Dictionary<FontInfo, FontInfo> fontReplacements);
        
        /// <summary>
        /// Applies font replacements to a theme.
        /// </summary>
        /// <param name="theme">The theme to update</param>
        /// <param name="fontReplacements">Dictionary mapping missing fonts to replacement fonts</param>
        void ApplyFontReplacements(Theme theme, Dictionary<FontInfo, FontInfo> fontReplacements);
    }
}
