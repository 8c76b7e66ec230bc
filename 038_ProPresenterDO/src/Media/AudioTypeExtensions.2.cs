using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Media
{
	/// <summary>
	/// Provides extension methods to convert between <see cref="AudioType"/> and
	/// <see cref="ProLayerIndex"/> values.
	/// </summary>
	public static class AudioTypeExtensions
	{
		/// <summary>
		/// Converts a <see cref="ProLayerIndex"/> to its corresponding <see cref="AudioType"/>.
		/// </summary>
		/// <param name="layer">
		/// The <see cref="ProLayerIndex"/> to convert. Must be <see cref="ProLayerIndex.eProLayerAudioTrack"/> or
		/// <see cref="ProLayerIndex.eProLayerSoundEffect"/>.
		/// </param>
		/// <returns>The corresponding <see cref="AudioType"/>.</returns>
		/// <exception cref="System.InvalidOperationException">
		/// Thrown when <paramref name="layer"/> is neither
		/// <see cref="ProLayerIndex.eProLayerAudioTrack"/> nor
		/// <see cref="ProLayerIndex.eProLayerSoundEffect"/>.
		/// </exception>
		public static AudioType ToAudioType(this ProLayerIndex layer)
		{
			switch (layer)
			{
				// Only these two layers round-trip; ToProLayerIndex maps each AudioType back to
				// the same layer.
				case ProLayerIndex.eProLayerAudioTrack:
					return AudioType.AudioTrack;
				case ProLayerIndex.eProLayerSoundEffect:
					return AudioType.SoundEffect;
				default:
					// Any other layer, including other audio-capable layers, has no AudioType
					// mapping and fails here rather than picking a default.
					throw new System.InvalidOperationException();
			}
		}

		/// <summary>
		/// Converts an <see cref="AudioType"/> to its corresponding <see cref="ProLayerIndex"/>.
		/// </summary>
		/// <param name="audioType">
		/// The <see cref="AudioType"/> to convert. Must be <see cref="AudioType.AudioTrack"/> or
		/// <see cref="AudioType.SoundEffect"/>.
		/// </param>
		/// <returns>The corresponding <see cref="ProLayerIndex"/>.</returns>
		/// <exception cref="System.NotSupportedException">
		/// Thrown when <paramref name="audioType"/> is neither
		/// <see cref="AudioType.AudioTrack"/> nor <see cref="AudioType.SoundEffect"/>.
		/// </exception>
		public static ProLayerIndex ToProLayerIndex(this AudioType audioType)
		{
			switch (audioType)
			{
				case AudioType.AudioTrack:
					return ProLayerIndex.eProLayerAudioTrack;
				case AudioType.SoundEffect:
					return ProLayerIndex.eProLayerSoundEffect;
				default:
					// This throws NotSupportedException while the reverse mapping throws
					// InvalidOperationException, so callers catching one type will not catch the
					// other.
					throw new System.NotSupportedException();
			}
		}
	}
}
