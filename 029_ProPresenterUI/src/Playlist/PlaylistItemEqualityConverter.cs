using ProPresenter.DO.Cues;
using ProPresenter.UI.Converters;

namespace ProPresenter.UI.Playlist
{
    /// <summary>
    /// Converts a presentation cue to whether it is on the dropped playlist.
    /// </summary>
    public class PlaylistItemEqualityConverter : EqualityConverterBase<ProPresenterCue>
    {
    }
}
