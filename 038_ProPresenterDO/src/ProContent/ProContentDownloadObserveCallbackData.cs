/*
 * Bundles a media cue with optional flags as data passed to download observer callbacks.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Downloads;
using System;

namespace ProPresenter.DO.ProContent
{
    /// <summary>
    /// As a positional record, instances with equal cue and flags compare equal; each flag defaults
    /// to false.
    /// </summary>
    public record ProContentDownloadObserveCallbackData(MediaCue MediaCue, Boolean Cleanup = false, Boolean RegistrationComplete = false, Boolean RegisterMediaWhenAddedToPlaylist = false) : IDownloadObserverCallbackData
    {
    }
}
