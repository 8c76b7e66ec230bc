/*
 * Kinds of library item, with None as the zero default.
 */
namespace Pro.DO.Application
{
  public enum LibraryItemType
  {
    None = 0,
    Library = 1,
    Playlist = 2,
    AudioPlaylist = 3,
    Cue = 4
  }
}
