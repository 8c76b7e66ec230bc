/*
 * Declares a pick among link file choices for a named library.
 */
using System.Collections.Generic;

namespace ProPresenter.DO.Import {
  public interface ILinkFileSelectionService {
    LinkFileChoice Select(IReadOnlyList<LinkFileChoice> choices, string libraryName);
  }
}
