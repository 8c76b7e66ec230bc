/*
 * Pairs a media cue with a cleanup flag, false unless given, as download observer callback data.
 */
namespace ProPresenter.DO.ProContent
{
    using ProPresenter.DO.Cues;
    using ProPresenter.DO.Downloads;

    public record ProContentDownloadObserveCallbackData(MediaCue MediaCue, bool Cleanup = false) : IDownloadObserverCallbackData;
}
