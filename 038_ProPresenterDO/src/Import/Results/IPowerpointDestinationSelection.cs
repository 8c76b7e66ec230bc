/*
 * Adds a size, as a vector of two doubles, to a destination selection.
 */
using Pro.Common.Mathematics;

namespace ProPresenter.DO.Import.Results {
  public interface IPowerpointDestinationSelection : ILibraryAndPlaylistDestinationSelection {
    Vector2<double> Size { get; }
  }
}
