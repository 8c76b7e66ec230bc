/*
 * Declares two read-only PowerPoint import options: legacy import and ignoring backgrounds.
 */
namespace ProPresenter.DO.Import.AdditionalInfo {
  public interface IPowerPointInfo {
    bool UseLegacyPPTImport { get; }
    bool IgnoreBackgrounds { get; }
  }
}
