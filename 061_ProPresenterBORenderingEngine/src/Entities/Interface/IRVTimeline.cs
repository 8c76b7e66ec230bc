/*
 * Contract for a presentation timeline: offset, duration, elapsed time, looping, recording and
 * state, the cues placed on it, and audio tracks with a current index. It also holds a timer,
 * render data and a playback rate, and supports property change notification and undo/redo.
 */
using System;
using System.ComponentModel;

using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.UndoRedo;
using ProPresenter.BO.Common;

namespace ProPresenter.BO.RenderingEngine.Entities.Interface
{
    public interface IRVTimeline : INotifyPropertyChanged, IRVUndoRedoable
    {
        Double TimelineOffset { get; set; }
        Double Duration { get; set; }
        /// <summary>
        /// Offset and duration exist both as settable Double values and as read-only TimeSpan
        /// forms.
        /// </summary>
        TimeSpan TimelineTimeOffset { get; }
        TimeSpan TimelineTimeDuration { get; }
        TimeSpan ElapsedTime { get; set; }
        Boolean Loop { get; set; }
        Boolean IsRecording { get; set; }
        RVState State { get; set; } 
        IRVPresentation PresentationDocument { get; set; }
        RVTimelineMeasureUnit MeasureUnit { get; set; }
        RVObservableCollection<RVCue> TimeCues { get; }
        RVObservableCollection<RVMediaCue> AudioTracks { get; }
        Int32 CurrentAudioIndex { get; set; }
        RVTimer TimelineTimer { get; set; }
        SlideRenderInfo RenderInfo { get; set; }

        Double Rate { get; set; }

        void AddCue(RVCue cueItem);
        void RemoveCues(System.Collections.Generic.IEnumerable<RVCue> cueItem);
        void RemoveCue(RVCue cueItem);
        /// <summary>
        /// RemoveCue also accepts a slide number instead of a cue.
        /// </summary>
        void RemoveCue(Int32 slideNumber);

        void AddAudioTrack(RVMediaCue cueItem);
        /// <summary>
        /// RemoveAudioTrack takes no argument, unlike AddAudioTrack.
        /// </summary>
        void RemoveAudioTrack();

        void InitializeCues();

        void PostLoadProcessing();

        RVObservableCollection<RVCue> GetAllCues();

        void ClearSlideShow();

        void ClearTimeLine();
    }
}
