/*
 * Defines five foreground-media audio behaviors and converts each one, member by member, into an
 * interop enum and a protobuf preferences enum. The two conversions agree on every named member
 * but differ for values outside the named set: one falls back, the other throws.
 */
using System.Text.Json.Serialization;
using Pro.SerializationInterop;
using ProPresenterCore.ProCore.Interop;
using Pro.Localization;
using Pro.Serialization;

namespace ProPresenter.DO.Media
{
	/// <summary>
	/// The default value of this type is DoNothing, because it is the 0 member.
	/// </summary>
	public enum ForegroundMediaAudioBehavior
	{
		DoNothing = 0,
		ClearAlways = 1,
		ClearIfAudio = 2,
		PauseAlways = 3,
		PauseIfAudio = 4,
	}
	
	public static class ForegroundMediaAudioBehaviorExtensions
	{
		/// <summary>
		/// An unnamed value, such as (ForegroundMediaAudioBehavior)7, reaches the discard arm and
		/// becomes ClearAlways instead of failing.
		/// </summary>
		public static ProForegroundMediaAudioBehavior ToBehavior(this ForegroundMediaAudioBehavior behavior)
		{
			return behavior switch
			{
				ForegroundMediaAudioBehavior.DoNothing => ProForegroundMediaAudioBehavior.DoNothing,
				ForegroundMediaAudioBehavior.ClearAlways => ProForegroundMediaAudioBehavior.ClearAlways,
				ForegroundMediaAudioBehavior.ClearIfAudio => ProForegroundMediaAudioBehavior.ClearIfAudio,
				ForegroundMediaAudioBehavior.PauseAlways => ProForegroundMediaAudioBehavior.PauseAlways,
				ForegroundMediaAudioBehavior.PauseIfAudio => ProForegroundMediaAudioBehavior.PauseIfAudio,
				_ => ProForegroundMediaAudioBehavior.ClearAlways
			};
		}

		/// <summary>
		/// Arm order has no effect because each arm matches exactly one member. Any unnamed value
		/// throws NotSupportedException, so callers that cast stored integers must handle that.
		/// </summary>
		public static Pro.SerializationInterop.RVProtoData.Preferences.Types.Advanced.Types.AudioForegroundMediaBehavior ToProtoBehavior(this ForegroundMediaAudioBehavior behavior)
			=> behavior switch
			{
				ForegroundMediaAudioBehavior.DoNothing => Pro.SerializationInterop.RVProtoData.Preferences.Types.Advanced.Types.AudioForegroundMediaBehavior.DoNothing,
				ForegroundMediaAudioBehavior.ClearAlways => Pro.SerializationInterop.RVProtoData.Preferences.Types.Advanced.Types.AudioForegroundMediaBehavior.ClearAlways,
				ForegroundMediaAudioBehavior.ClearIfAudio => Pro.SerializationInterop.RVProtoData.Preferences.Types.Advanced.Types.AudioForegroundMediaBehavior.ClearIfAudio,
				ForegroundMediaAudioBehavior.PauseIfAudio => Pro.SerializationInterop.RVProtoData.Preferences.Types.Advanced.Types.AudioForegroundMediaBehavior.PauseIfAudio,
				ForegroundMediaAudioBehavior.PauseAlways => Pro.SerializationInterop.RVProtoData.Preferences.Types.Advanced.Types.AudioForegroundMediaBehavior.PauseAlways,
				_ => throw new System.NotSupportedException()
			};
	}
}
