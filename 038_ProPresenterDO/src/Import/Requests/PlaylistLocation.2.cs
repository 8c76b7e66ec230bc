/*
 * Enumerates the places a playlist can live: library, media bin or audio bin.
 */
namespace ProPresenter.DO.Import.Requests {
  public enum PlaylistLocation {
    Library, MediaBin, AudioBin
  }
}
