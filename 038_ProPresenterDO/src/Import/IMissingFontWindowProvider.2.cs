using System.Collections.Generic;
using Pro.Text;

namespace ProPresenter.DO.Import {
  /// <summary>
  /// Provides the missing font window UI for resolving font conflicts during import and standalone workflows.
  /// </summary>
  public interface IMissingFontWindowProvider {
    /// <summary>
    /// Shows the missing font dialog and returns the user's font replacement choices.
    /// </summary>
    /// <param name="missingFonts">Collection of missing fonts to resolve</param>
    /// <param name="context">Workflow context (Import or Standalone)</param>
    /// <returns>Dictionary mapping missing fonts to their replacements</returns>
    Dictionary<FontInfo, FontInfo> ShowMissingFontDialog(IEnumerable<MissingFontInfo> missingFonts, MissingFontContext context);

    /// <summary>
    /// Processes missing fonts during import.
    /// </summary>
    /// <param name="importProcess">The import process containing detection results</param>
    void HandleImportProcess(ImportProcess importProcess);
  }
}
