using Pro.CoreApplication.Automation;
using ProPresenter.Automation;

namespace ProPresenter.Automation;

/// <summary>
/// Arguments for updating intrinsic field on an item in a bin/playlist.
/// </summary>
/// <remarks>
/// You must specify a playlist ID and item ID for this method to be valid. Optionally, you may specify zero or more
/// optional fields that you wish to update.
/// </remarks>
public sealed record BinItemUpdateArgs
{
	/// <summary>
	/// The unique ID of the playlist (Stagebin/bin) for which the items reside.
	/// </summary>
	public required string PlaylistId { get; init; }

	/// <summary>
	/// The unique ID of the library element in the playlist to update.
	/// </summary>
	public required string ItemId { get; init; }

	/// <summary>
	/// The name of the item as it appears in the playlist. Note that this is derived by default from the name of the
	/// underlying library element, but can be overridden with this property.
	/// </summary>
	public OptionalField<string> Name { get; init; }

	/// <summary>
	/// The compositing layer on which this cue plays.
	/// </summary>
	/// <seealso cref="Rest.PathComponents.PlayLayerCanonicalName"/>
	public OptionalField<string> Layer { get; init; }

	/// <summary>
	/// The name of the audio output type on which this cue plays.
	/// </summary>
	/// <seealso cref="Rest.PathComponents.AudioLayerCanonicalName"/>
	public OptionalField<string> AudioType { get; init; }

	/// <summary>
	/// The cue-specific transition.
	/// </summary>
	/// <seealso cref="Playlist.CueInfo.Transition"/>
	public OptionalField<string> Transition { get; init; }

	/// <inheritdoc cref="BinItemUpdateArgs.Transition"/>
	/// <seealso cref="Playlist.CueInfo.TransitionDuration"/>
	public OptionalField<double?> TransitionDuration { get; init; }

	/// <summary>
	/// The source scaling mode.
	/// </summary>
	/// <seealso cref="Playlist.CueInfo.Scaling"/>
	public OptionalField<string> Scaling { get; init; }

	/// <summary>
	/// The source alignment.
	/// </summary>
	/// <seealso cref="Playlist.CueInfo.Scaling"/>
	public OptionalField<string> Alignment { get; init; }

	/// <summary>
	/// Whether to render the source flipped horizontally.
	/// </summary>
	/// <seealso cref="Playlist.CueInfo.FlipHorizontal"/>
	public OptionalField<bool?> FlipHorizontal { get; init; }

	/// <summary>
	/// Whether to render the source flipped vertically.
	/// </summary>
	/// <seealso cref="Playlist.CueInfo.FlipVertical"/>
	public OptionalField<bool?> FlipVertical { get; init; }

	/// <summary>
	/// The source rotation.
	/// </summary>
	/// <seealso cref="Playlist.CueInfo.Rotation"/>
	public OptionalField<int?> Rotation { get; init; }

	/// <summary>
	/// An optional path to image data to use as the alpha mask for this cue.
	/// </summary>
	/// <remarks>
	/// If specified, you can give a local path to a JPEG or PNG image that ProPresenter provides in order to
	/// dynamically specify a mask for this cue. This may also be a token that is specified for a <em>bin</em>
	/// dynamically.
	/// </remarks>
	/// <seealso cref="Playlist.CueInfo.AlphaMask"/>
	public OptionalField<string> Alpha { get; init; }

	/// <summary>
	/// Whether to invert the alpha mask.
	/// </summary>
	/// <seealso cref="Playlist.CueInfo.AlphaMask"/>
	public OptionalField<bool?> InvertAlpha { get; init; }

	/// <summary>
	/// The timestamp within the source at which audio and/or video will start playing.
	/// </summary>
	/// <seealso cref="Playlist.CueInfo.InPoint"/>
	public OptionalField<double?> InPoint { get; init; }

	/// <inheritdoc cref="BinItemUpdateArgs.InPoint"/>
	/// <seealso cref="Playlist.CueInfo.OutPoint"/>
	public OptionalField<double?> OutPoint { get; init; }

	/// <summary>
	/// The duration over which audio will fade in when the cue playback is triggered.
	/// </summary>
	/// <seealso cref="Playlist.CueInfo.FadeInDuration"/>
	public OptionalField<double?> FadeIn { get; init; }

	/// <summary>
	/// The duration over which audio will fade out when the cue playback is stopped.
	/// </summary>
	/// <seealso cref="Playlist.CueInfo.FadeOutDuration"/>
	public OptionalField<double?> FadeOut { get; init; }

	/// <summary>
	/// Whether the cued audio or video should be paused or playing.
	/// </summary>
	/// <seealso cref="Playlist.CueInfo.Presentation.AudioConfiguration.PlaybackState"/>
	public OptionalField<string> Playback { get; init; }

	/// <summary>
	/// Whether the cued content should loop by repeated iterations of some number.
	/// </summary>
	/// <seealso cref="Playlist.CueInfo.Presentation.LoopConfiguration.Iterations"/>
	public OptionalField<int?> LoopCount { get; init; }

	/// <summary>
	/// Whether the cued content should loop for some timespan (in seconds).
	/// </summary>
	/// <seealso cref="Playlist.CueInfo.Presentation.LoopConfiguration.DurationLimit"/>
	public OptionalField<double?> LoopTime { get; init; }

	/// <summary>
	/// The behavior for pressing the Play button or cue while this item is already active.
	/// </summary>
	/// <seealso cref="Playlist.CueInfo.Presentation.Retrigger"/>
	public OptionalField<string> Retrigger { get; init; }

	/// <summary>
	/// The behavior of the cue once playback has stopped either by duration or repeated playback.
	/// </summary>
	/// <seealso cref="Playlist.CueInfo.Presentation.EndBehavior"/>
	public OptionalField<string> EndBehavior { get; init; }

	/// <summary>
	/// Whether to play back video/audio with asynchronous resets at the soft loop transition.
	/// </summary>
	/// <seealso cref="Playlist.CueInfo.Presentation.LoopConfiguration.SoftLoop"/>
	/// <seealso cref="Playlist.CueInfo.Presentation.LoopConfiguration.SoftLoopDuration"/>
	public OptionalField<bool?> SoftLoop { get; init; }

	/// <inheritdoc cref="SoftLoop"/>
	public OptionalField<double?> SoftLoopDuration { get; init; }

	/// <summary>
	/// The unique identifier of the library element to follow this cue item when the preceding item completes its
	/// playback.
	/// </summary>
	/// <seealso cref="Playlist.CueInfo.Presentation.FollowOnActionItemId"/>
	public OptionalField<string> Next { get; init; }
}
