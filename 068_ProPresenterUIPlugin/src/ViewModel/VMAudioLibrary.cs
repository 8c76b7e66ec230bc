/*
 * Four audio sort modes with Name as default, plus two parameterless delegates returning nothing.
 */
namespace ProPresenter.UI.Plugin.ViewModel
{

    public enum RVAudioLibrarySortMode
    {
        Name,
        Manually,
        Artist,
        Duration
    }

    public delegate void AudioLibraryFilterHandler();
    public delegate void ShuffleAudioCheckEvent();
}
