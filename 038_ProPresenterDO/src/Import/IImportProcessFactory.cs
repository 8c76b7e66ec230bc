using System.Collections.Generic;

namespace ProPresenter.DO.Import {
  /// <summary>
  /// Builds an import process from files or prepared requests.
  /// </summary>
  public interface IImportProcessFactory {
    IImportProcess Create(IEnumerable<string> files);
    IImportProcess Create(IImportRequest request);

    /// <param name="allowSelectPlaylist">set this to false when prompting for library/playlist selection should be skipped, usually because performing the import without moving it into a playlist (but into a library) makes sense</param>
    IImportProcess Create(IEnumerable<IImportRequest> requests, bool allowSelectPlaylist = true);
  }
}
