/*
 * Declares an equality converter for ProPresenterCue values, inheriting all of its behavior from
 * EqualityConverterBase.
 */
using ProPresenter.DO.Cues;
using ProPresenter.UI.Converters;

namespace ProPresenter.UI.Playlist
{
    public class PlaylistItemEqualityConverter : EqualityConverterBase<ProPresenterCue>
    {
    }
}
