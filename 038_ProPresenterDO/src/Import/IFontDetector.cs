using System;
using System.Collections.Generic;
using Pro.Text;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO.Import
{
    /// <summary>
    /// Delegate for detecting missing fonts in a presentation or theme.
    /// </summary>
    /// <param name="presentations">Presentations to scan for missing fonts</param>
    /// <returns>Collection of missing fonts with their affected text/layouts</returns>
    public delegate IReadOnlyCollection<MissingFontInfo> DetectMissingFontsDelegate(params IPresentation[] presentations);

    /// <summary>
    /// Delegate for suggesting a replacement font for a missing font.
    /// </summary>
    /// <param name="missingFont">The font that is missing</param>
    /// <returns>Suggested replacement or null if no good match</returns>
    public delegate FontInfo? SuggestReplacementDelegate(FontInfo missingFont);

    /// <summary>
    /// Delegate for getting available system fonts.
    /// </summary>
    public delegate IReadOnlyCollection<FontInfo> GetAvailableFontsDelegate();

    /// <summary>
    /// Delegate for checking if a font is available.
    /// </summary>
    public delegate bool IsFontAvailableDelegate(FontInfo fontInfo);

    /// <summary>
    /// Each method matches one of the delegates above (DetectMissingFontsDelegate,
    /// SuggestReplacementDelegate, GetAvailableFontsDelegate, IsFontAvailableDelegate), so an
    /// implementation can be handed out piecewise as method groups. The theme overload takes an
    /// IEnumerable instead of params and has no delegate counterpart. SuggestReplacement returns
    /// null when there is no good match, and callers must handle that.
    /// </summary>
    public interface IFontDetector
    {
        /// <summary>
        /// Detects missing fonts in the specified presentations.
        /// </summary>
        IReadOnlyCollection<MissingFontInfo> DetectMissingFonts(params IPresentation[] presentations);
        
        /// <summary>
        /// Detects missing fonts in the specified themes.
        /// </summary>
        IReadOnlyCollection<MissingFontInfo> DetectMissingFonts(IEnumerable<Theme> themes);
        
        /// <summary>
        /// Suggests a replacement for a missing font.
        /// </summary>
        FontInfo? SuggestReplacement(FontInfo missingFont);
        
        /// <summary>
        /// Gets all available system fonts.
        /// </summary>
        IReadOnlyCollection<FontInfo> GetAvailableSystemFonts();
        
        /// <summary>
        /// Checks if a specific font is available on the system.
        /// </summary>
        bool IsFontAvailable(FontInfo fontInfo);
    }
}
