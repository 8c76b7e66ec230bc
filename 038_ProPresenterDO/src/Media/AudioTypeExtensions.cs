/*
 * Converts between the layer index and audio type enums: Music maps to AudioTrack and SoundEffects
 * to SoundEffect.
 */
using System;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Media;

public static class AudioTypeExtensions
{
	/// <summary>
	/// Only the two audio layers convert, and any other layer throws.
	/// </summary>
	public static AudioType ToAudioType(this ProLayerIndex layer)
	{
		return layer switch
		{
			ProLayerIndex.Music => AudioType.AudioTrack,
			ProLayerIndex.SoundEffects => AudioType.SoundEffect,
			_ => throw new InvalidOperationException(),
		};
	}

	public static ProLayerIndex ToProLayerIndex(this AudioType audioType)
	{
		return audioType switch
		{
			AudioType.AudioTrack => ProLayerIndex.Music,
			AudioType.SoundEffect => ProLayerIndex.SoundEffects,
			_ => throw new NotSupportedException(),
		};
	}
}
