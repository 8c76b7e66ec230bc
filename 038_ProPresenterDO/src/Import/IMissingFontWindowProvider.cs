using System.Collections.Generic;
using System.Windows;
using Pro.Text;

namespace ProPresenter.DO.Import
{
    /// <summary>
    /// ShowMissingFontDialog may return null, so do not pass its result straight to
    /// ApplyFontReplacements. HandleImportProcess takes the concrete ImportProcess, not
    /// IImportProcess.
    /// </summary>
    public interface IMissingFontWindowProvider
    {
        /// <summary>
        /// Shows the missing font dialog and returns the user's choice.
        /// </summary>
        /// <param name="missingFonts">Collection of missing fonts to display</param>
        /// <param name="context">Context for the dialog (Import or Standalone)</param>
        /// <returns>Dictionary of replacements, or null</returns>
        Dictionary<FontInfo, FontInfo>? ShowMissingFontDialog(
            IEnumerable<MissingFontInfo> missingFonts,
            MissingFontContext context);
        
        /// <summary>
        /// Handles missing fonts detected during the given import process.
        /// </summary>
        /// <param name="importProcess">The import process to monitor for missing fonts</param>
        void HandleImportProcess(ImportProcess importProcess);
    }
}
