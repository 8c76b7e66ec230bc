namespace ProPresenter.DO.Media
{
	public enum AudioType
	{
		// When adding new types of audio, remember to update all instances where SupportsAudioMediaType() is set to true
		AudioTrack,
		/// <summary>
		/// SoundEffect is implicitly 1.
		/// </summary>
		SoundEffect,
		TTSStreaming,
		Main,
	}
}
