/*
 * Enumerates the origins that an import request's Source reports.
 */
namespace ProPresenter.DO.Import {
  public enum ImportSource {
    SongSelect,
    MultiTracks,
    MediaStore,
    Other,
    WhatsNewModal,
  }
}
