/*
 * Extends the core manager contract with trigger entry points that mostly carry an explicit
 * TriggerSource, and adds property-change notification through INotifyPropertyChanged. The methods
 * cover audio, backgrounds, props, clear groups, slides, timers, messages, macros, looks, stage
 * actions and stepping through slides and playlists. ITriggering's methods take no source, and
 * ITriggeringFactory.Create receives one instead.
 */
using Pro.Common.Time;
using Pro.SerializationInterop.RVProtoData;
using Timer = Pro.SerializationInterop.RVProtoData.Timer;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Props;
using ProPresenter.DO.Timer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Message = ProPresenter.DO.Messages.Message;

namespace ProPresenter.Controller
{
	public interface IInternalCoreManager : ICoreManager, INotifyPropertyChanged
	{
		/// <summary>
		/// The cue location defaults to the audio bin, and the generic T lets a playlist of any
		/// ProPresenterCue subtype be passed.
		/// </summary>
		void TriggerAudio<T>(MediaCue audio, Playlist<T> playlist, TriggerSource triggerSource, CueLocation cueLocation = CueLocation.AudioBin) where T : ProPresenterCue;
		/// <summary>
		/// Same shape as TriggerAudio, but the cue location defaults to the media bin.
		/// </summary>
		void TriggerBackground<T>(MediaCue media, Playlist<T> playlist, TriggerSource triggerSource, CueLocation cueLocation = CueLocation.MediaBin) where T : ProPresenterCue;
		void TriggerProp(IPropCue prop, TriggerSource triggerSource);
		void TriggerClearGroup(ProPresenter.DO.ClearGroups.ClearGroup clearGroup, TriggerSource triggerSource);
		/// <summary>
		/// options is nullable and optional, so callers without slide options can omit it.
		/// </summary>
		void TriggerSlide(ArrangedCue slide, TriggerSource triggerSource, SlideTriggerOptions? options = null);
		void ToggleProp(IPropCue prop, TriggerSource triggerSource);
		/// <summary>
		/// This overload names the timer by id and name with a proto configuration instead of a
		/// TimerData, and has no TriggerSource parameter; networkIdentifier defaults to null and
		/// ignoreAnalytics to false.
		/// </summary>
		void TriggerTimerAction(Guid id, string name, ProPresenter.DO.Actions.TimerActionType timerActionType, Timer.Types.Configuration protoConfiguration, TimeSlice incrementAmount, NetworkIdentifier networkIdentifier = null, bool ignoreAnalytics = false);
		/// <summary>
		/// incrementAmount is required here, unlike the matching ITriggering overload, where it is
		/// nullable and optional.
		/// </summary>
		void TriggerTimerAction(TimerData timer, ProPresenter.DO.Actions.TimerActionType timerActionType, TriggerSource triggerSource, TimeSlice incrementAmount, bool ignoreAnalytics = false);
		/// <summary>
		/// This overload by id, name and token values has no TriggerSource parameter, and
		/// triggerOptions is optional.
		/// </summary>
		void TriggerMessage(Guid id, string name, IEnumerable<Pro.SerializationInterop.RVProtoData.Message.Types.TokenValue> tokenValues, TriggerOptions? triggerOptions = null);
		void TriggerMessage(Message message, TriggerSource triggerSource);
		void TriggerMacro(ProPresenterMacro macro, TriggerSource triggerSource);
		void TriggerAudienceLook(AudienceLook audienceLook, TriggerSource triggerSource);
		/// <summary>
		/// Takes raw stage screen assignments and no TriggerSource, unlike SendStageMessage and
		/// HideStageMessage.
		/// </summary>
		void TriggerStageAction(IEnumerable<Stage.Types.ScreenAssignment> assignments, bool ignoreAnalytics = false);
		void SendStageMessage(string message, TriggerSource triggerSource);
		void HideStageMessage(TriggerSource triggerSource);
		/// <summary>
		/// The overloads without a destination leave the output choice to the implementation, and
		/// the other overloads name an OutputDestination.
		/// </summary>
		void TriggerNextSlide(TriggerSource triggerSource);
		void TriggerNextSlide(OutputDestination destination, TriggerSource triggerSource);
		void TriggerPreviousSlide(TriggerSource triggerSource);
		void TriggerPreviousSlide(OutputDestination destination, TriggerSource triggerSource);
		/// <summary>
		/// Background and audio stepping take the specific playlist to move through.
		/// </summary>
		void TriggerNextBackground(VisualPlaylist playlist, TriggerSource triggerSource);
		void TriggerPreviousBackground(VisualPlaylist playlist, TriggerSource triggerSource);
		void TriggerNextAudio(AudioPlaylist playlist, TriggerSource triggerSource);
		void TriggerPreviousAudio(AudioPlaylist playlist, TriggerSource triggerSource);
	}
}
