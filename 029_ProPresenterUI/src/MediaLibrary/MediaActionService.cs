/*
 * Batch editors for media actions. Each method uses OfType to pick, from the actions' media, only
 * those of the kind it needs, then writes one setting on each. Other kinds and null media are
 * skipped without error. SetTransition instead opens a transition picker popup and reports the
 * pick through a callback.
 */
using System;
using System.Linq;
using System.Windows;
using System.Collections.Generic;
using Pro.Common.Time;
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;
using Pro.ssAPI;
using ProPresenter.DO.Media;
using Pro.DO.Transitions;
using ProPresenter.UI.Transitions;

namespace ProPresenter.UI.MediaLibrary;

/// <summary>
/// Applies one media setting to each media action of a batch, on the media kind it belongs to.
/// </summary>
public class MediaActionService : IMediaActionService
{
	private readonly ITransitionSet _transitions;

	public MediaActionService(ITransitionSet transitions)
	{
		_transitions = transitions;
	}

	public void SetMediaScaleBehavior(IEnumerable<MediaAction> mediaActions, ScaleBehavior scaleBehavior)
	{
		foreach (var drawMedia in mediaActions.Select(a => a.Media).OfType<IDrawMedia>())
			drawMedia.Drawing.ScaleBehavior = scaleBehavior;
	}

	public void SetPlayback(MediaAction target, IEnumerable<MediaAction> others, PlaybackBehaviorType playback)
	{
		// Puts target first, drops null actions and removes duplicates, so a target that also
		// appears in others is set once. For example, target A with others [A, B] updates A and B.
		foreach (var transportMedia in others.Prepend(target).Where(a => a is not null).Distinct().Select(a => a.Media).OfType<ITransportMedia>())
			transportMedia.Transport.PlaybackBehaviorType = playback;
	}

	public void SetSoftLoopDuration(IEnumerable<MediaAction> mediaActions, TimeSlice? time)
	{
		foreach (var videoMedia in mediaActions.Select(a => a.Media).OfType<IVideoMedia>())
		{
			// A null time turns soft looping off and keeps the stored duration; a value turns
			// looping on and stores the duration.
			videoMedia.Video.SoftLoop = time.HasValue;
			if (time.HasValue)
				videoMedia.Video.SoftLoopDuration = time.Value;
		}
	}

	public void SetEndBehaviorType(IEnumerable<MediaAction> mediaActions, EndBehaviorType endBehavior)
	{
		foreach (var videoMedia in mediaActions.Select(a => a.Media).OfType<IVideoMedia>())
			videoMedia.Video.EndBehavior = endBehavior;
	}

	public void SetTransition(TransitionParameters currentTransition, UIElement placementTarget, Action<TransitionParameters> setTransitionCallback)
	{
		// A new handler for each call, so each popup reports only to its own callback.
		var transitionHandler = new TransitionHandler(_transitions);
		transitionHandler.TransitionFinalized += t =>
		{
			// A null result leaves the caller's transition untouched.
			if (t is not null)
				setTransitionCallback(t);
		};
		// Setting IsOpen in the initializer opens the popup; it closes itself when it loses focus.
		_ = new SelectorPopup { SelectedTransition = currentTransition, TransitionHandler = transitionHandler, PlacementTarget = placementTarget, IsGlobalAllowed = true, StaysOpen = false, IsOpen = true };
	}

	/// <summary>
	/// Any behaviour other than Loop becomes Stop.
	/// </summary>
	public void SetAudioPlayback(IEnumerable<MediaAction> mediaActions, AudioBehaviorType audioBehaviorType)
	{
		// Audio streams always stop at their end, as on import.
		foreach (var audio in mediaActions.Select(a => a.Media).OfType<AudioMedia>())
			audio.Transport.PlaybackBehaviorType = audioBehaviorType == AudioBehaviorType.Loop && !audio.IsStream
				? PlaybackBehaviorType.Loop
				: PlaybackBehaviorType.Stop;
	}

	public void SetAlphaType(IEnumerable<MediaAction> mediaActions, AlphaType alphaType)
	{
		foreach (var drawMedia in mediaActions.Select(a => a.Media).OfType<IDrawMedia>())
			drawMedia.Drawing.AlphaType = alphaType;
	}
}
