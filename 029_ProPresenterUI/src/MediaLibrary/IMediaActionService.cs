/*
 * Declares operations that apply one setting, such as scale, soft loop duration, end behavior,
 * audio playback or alpha type, across a set of media actions. SetPlayback takes a target apart
 * from the other actions. SetTransition returns nothing; it hands the chosen transition back
 * through a callback and takes a UI element to place its chooser.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using Pro.Common.Time;
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;
using Pro.Localization;
using Pro.ssAPI;
using ProPresenter.DO.Media;
using Pro.DO.Transitions;
using Pro.UI.Components;

namespace ProPresenter.UI.MediaLibrary;

public interface IMediaActionService
{
	void SetMediaScaleBehavior(IEnumerable<MediaAction> mediaActions, ScaleBehavior scaleBehavior);
	void SetPlayback(MediaAction target, IEnumerable<MediaAction> others, PlaybackBehaviorType playback);
	void SetSoftLoopDuration(IEnumerable<MediaAction> mediaActions, TimeSlice? time);
	void SetEndBehaviorType(IEnumerable<MediaAction> mediaActions, EndBehaviorType endBehavior);
	void SetTransition(TransitionParameters currentTransition, UIElement placementTarget, Action<TransitionParameters> setTransitionCallback);
	void SetAudioPlayback(IEnumerable<MediaAction> mediaActions, AudioBehaviorType audioBehaviorType);
	void SetAlphaType(IEnumerable<MediaAction> mediaActions, AlphaType alphaType);
}
