namespace ProPresenter.BO.RenderingEngine.Audio
{
    /// <summary>
    /// The power arrays are per-channel levels that are reported with each update.
    /// </summary>
    public delegate void AudioPlayerUpdated( RVAudioPlayer player, MediaInfo mediaInfo, double[] avgPowers, double[] peakPowers );
    public delegate void AudioPlayerCompleted( RVAudioPlayer player );

    /// <summary>
    /// Occurs whenever the current track is nearing its end allowing the user a chance to queue up the
    /// next track if necessary to create a seamless playback in the event of recursion.
    /// </summary>
    /// <param name="cue">The current track.</param>
    public delegate void CurrentTrackNextTrigger( Entities.RVMediaCue cue );

    /// <summary>
    /// None is zero, so no fade is the default.
    /// </summary>
    public enum AudioFadeState
    {
        None,
        FadeIn,
        FadeOut
    }

    /// <summary>
    /// Reports which fade direction has just finished on the player.
    /// </summary>
    public delegate void AudioPlayerFadeFinished( RVAudioPlayer player, AudioFadeState fade );

    /// <summary>
    /// Occurs when a track has almost completed playback which allows the playback component to setup the next track PRIOR to the current cue
    /// reaching the end.  This is done to allow the most seamless transition possible.
    /// </summary>
    /// <param name="player">The player that just reached its Next Trigger (nearing its end).</param>
    public delegate void AudioPlayerNextTrigger( RVAudioPlayer player );
}
