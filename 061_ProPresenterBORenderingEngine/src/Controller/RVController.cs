/*
 * Plays presentations live in three ways: by running a timeline timer through sorted cues, by
 * rendering slides that are triggered by hand, and by an auto-advance slide timer for slides that
 * have a go-to-next cue. PlayPresentation subscribes _presentationTimer_Tick to the timeline
 * timer. Each tick renders one cue and sets the delay to the next one. The timer's Tag carries the
 * index of the next cue to fire: -1 means start from the beginning and null marks a finished loop.
 * PlaySlide first calls PreprocessPlaySlide, which switches the current presentation and view,
 * then renders the slide and arms SlideTimer, whose tick walks the slides and the playlist through
 * the host delegates. The flags _fromTimeLine and _fromSlideTimer mark calls that come from the
 * timers, and several branches check them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Audio;
using ProPresenter.BO.RenderingEngine.Controller.Interface;
using ProPresenter.BO.RenderingEngine.DVDPlayer;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Cue.Pro6;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;
using ProPresenter.Common;
using ProPresenter.BO.RenderingEngine.Controller.PowerPointController;

namespace ProPresenter.BO.RenderingEngine.Controller
{
    /// <summary>
    /// Keeps all playback state in instance fields. GetNextPlaylistItem and
    /// GetNextPresentationViewInContiguousView are invoked without a null check, so the host sets
    /// them before playback can reach the end of a view or ask for the start of the playlist.
    /// </summary>
    internal class RVController : IRVController
    {
        #region Events

        /// <summary>
        /// Raised from Controller_PowerPointWindowClosed with null event args when the PowerPoint
        /// controller reports that its window closed.
        /// </summary>
        public event EventHandler PowerPointWindowClosed;

        /// <summary>
        /// Raised in the finally block of RenderSlide after every render attempt that passes the
        /// stage-display and _needRender checks. It is raised even when rendering threw or returned
        /// early without drawing. _needRender is false while the handlers run.
        /// </summary>
        public event SlideRenderedEventHandler RenderedSlideChanged;

        #endregion

        #region Member Variables

        /// <summary>
        /// Receives audio media cues from the timeline and each audio cue of a rendered slide. When
        /// it is null, both call sites skip the call.
        /// </summary>
        public Action<RVMediaCue> ConnectMediaPlaybackControl;
        /// <summary>
        /// Called by the slide timer tick when the last slide of the active view has finished. A
        /// null result ends the auto-advance.
        /// </summary>
        public Func<RVPresentationView> GetNextPlaylistItem;
        public Func<bool, RVPresentation> GetNextPlaylistItemInContiguousView;
        public Func<RVPresentation> GetPreviousPlaylistItemInContiguousView;
        /// <summary>
        /// GetSlide calls it with true to find the first view when no presentation is current. It
        /// calls it with false to move past the end of the active view.
        /// </summary>
        public Func<bool, RVPresentationView> GetNextPresentationViewInContiguousView;
        /// <summary>
        /// GetSlide falls back to this when no playable slide is found and the request did not run
        /// off the end of the view.
        /// </summary>
        public Func<RVPresentationView> GetPreviousPresentationViewInContiguousView;


        //Variables related to the current presentation levels
        private IRVPresentation _currentPresentation;
        private IRVPresentation _selectedPresentation;
        /// <summary>
        /// -1 means no slide has been shown yet. Most switches of presentation or view reset it to
        /// -1.
        /// </summary>
        private int _currentSlideIndex = -1;
        private bool _isPowerPointSlideShowStarted;
        /// <summary>
        /// RenderSlide clears it only while raising RenderedSlideChanged. A render reached from
        /// inside a handler then does nothing, unless the slide holds live video.
        /// </summary>
        private bool _needRender = true;

        // current playing timer
        private RVTimer _presentationTimer;
        /// <summary>
        /// Created on first use by the SlideTimer property.
        /// </summary>
        private RVTimer _slideTimer;
        /// <summary>
        /// Set by PausePresentation. On the first timeline tick after a resume, the timer resyncs
        /// by elapsed time instead of firing the next cue by index.
        /// </summary>
        private bool _firstTickAfterPause;
        /// <summary>
        /// Set when the timeline wraps around. PlayAudioTrack then starts the audio at zero and
        /// clears the flag.
        /// </summary>
        private bool _requiresLoop;
        /// <summary>
        /// When set, the next timeline tick finds its cue from the elapsed time through
        /// LineUpNextItem instead of from Tag. A seek through the ElapsedTime property and a resume
        /// after pause both set it.
        /// </summary>
        private bool _externalSeek;
        /// <summary>
        /// Index into the HighlightCues of the last timeline cue for the highlight that PlaySlide
        /// advanced to last. Every full render sets it back to -1, so the next advance starts at
        /// highlight 0.
        /// </summary>
        private int _highlightedCueIndex;
        /// <summary>
        /// The view that the slide timer and GetSlide step through. CurrentSlideIndex indexes into
        /// its Slides.
        /// </summary>
        private RVPresentationView _activePresentationView = null;
        /// <summary>
        /// Set by SetSelectedPresentationView. PreprocessPlaySlide makes it the active view when
        /// its arrangement matches the active one.
        /// </summary>
        private RVPresentationView _selectedPresentationView = null;
        /// <summary>
        /// True while _slideTimer_Tick calls PlaySlide. In that call PlaySlide skips its
        /// replace-mode timeline branch, and PreprocessPlaySlide keeps the timer's slide index.
        /// </summary>
        private bool _fromSlideTimer;

        /// <summary>
        /// True while RenderNextCue renders a timeline cue. PreprocessPlaySlide checks it, so a
        /// PlaySlide reached during that render skips the foreground-media check.
        /// </summary>
        private bool _fromTimeLine;

        #endregion

        #region Constructor

        public RVController()
        {
            Initialize();
        }

        #endregion

        #region properties

        private RVPresentationView ActivePresentationView
        {
            get
            {
                return _activePresentationView;
            }
            set
            {
                _activePresentationView = value;
            }
        }

        private int CurrentSlideIndex
        {
            get
            {
                return _currentSlideIndex;
            }
            set
            {
                _currentSlideIndex = value;
            }
        }

        /// <summary>
        /// Re-reads the current presentation's timeline timer on every access, so it follows
        /// presentation switches. With no current presentation it returns the timer cached last.
        /// </summary>
        private RVTimer PresentationTimer
        {
            get
            {
                if (_currentPresentation != null)
                {
                    _presentationTimer = _currentPresentation.TimeLine.TimelineTimer;
                }
                return _presentationTimer;
            }
        }

        /// <summary>
        /// The handler is removed before it is added, so the timer holds exactly one subscription.
        /// </summary>
        private RVTimer SlideTimer
        {
            get
            {
                if (_slideTimer == null)
                {
                    _slideTimer = new RVTimer();
                    _slideTimer.Tick -= _slideTimer_Tick;
                    _slideTimer.Tick += _slideTimer_Tick;
                }
                return _slideTimer;
            }
        }

        /// <summary>
        /// Reads Enabled, so a slide timer paused by setting Enabled to false does not count as
        /// playing.
        /// </summary>
        public bool IsPlayingSlideShow
        {
            get
            {
                return SlideTimer.Enabled;
            }
        }

        /// <summary>
        /// StopPresentation sets it when called with "StopTimer". MediaCueFinished reads it to
        /// decide whether the slide timer resumes after a video ends. Every arming of the slide
        /// timer clears it.
        /// </summary>
        public bool IsTimerStoppedForcibly { get; set; }

        #endregion

        #region interface methods

        /// <summary>
        /// Has two paths that depend on the timer state. A paused timer resumes from its elapsed
        /// time. Any other state either starts from zero or continues from the elapsed time the
        /// timer already holds. The tick handler is removed before it is added, so repeated calls
        /// keep one subscription.
        /// </summary>
        public void PlayPresentation(IRVPresentation presentation)
        {
            IRVTimeline timeline = presentation.TimeLine;
            _presentationTimer = timeline.TimelineTimer;
            _presentationTimer.NextIntervalTick -= _presentationTimer_Tick;
            _presentationTimer.NextIntervalTick += _presentationTimer_Tick;
            if (_presentationTimer.State == RVState.Paused)
            {   // having paused presentation
                // Pausing a different running presentation first keeps only one timeline running
                // at a time.
                if (_currentPresentation != null && _currentPresentation != presentation)
                {   // different presentation
                    // _currentPresentation may be null here, because no presentation needs to be
                    // current when a paused timer is being resumed.
                    if (_currentPresentation.TimeLine.TimelineTimer.State == RVState.Running)
                    {   // stop the currently running presentation
                        PausePresentation(_currentPresentation);
                    }
                }
                _currentPresentation = presentation;
                if (_currentPresentation.TimeLine.CurrentAudioIndex >= 0 && _currentPresentation.TimeLine.CurrentAudioIndex < _currentPresentation.TimeLine.AudioTracks.Count)
                {
                    RVMediaCue audioTrack = _currentPresentation.TimeLine.AudioTracks[_currentPresentation.TimeLine.CurrentAudioIndex];
                }
                // The first tick is due at TimelineTimeOffset, which is at least 1 ms, measured
                // from the elapsed time. For example, an offset of 2000 ms and an elapsed time of
                // 500 ms give a next tick after 1500 ms.
                int nextInterval = (int)timeline.TimelineTimeOffset.TotalMilliseconds;
                if (nextInterval <= 0)
                {
                    nextInterval = 1;
                }
                _presentationTimer.NextInterval = (TimeSpan.FromMilliseconds(nextInterval) - _presentationTimer.ElapsedTime).TotalMilliseconds;
                _presentationTimer.StartTimer();
                PlayAudioTrack();
            }
            else
            {   // stopped presentation
                // The stopped or never-started path. Any other running timeline is paused before
                // this one takes over the shared fields.
                if (_currentPresentation != null && _currentPresentation != presentation)
                {   // different presentation                    
                    if (_currentPresentation.TimeLine.TimelineTimer.State == RVState.Running)
                    {   // stop the currently running presentation
                        PausePresentation(_currentPresentation);
                    }
                }
                _presentationTimer = timeline.TimelineTimer;
                _presentationTimer.NextIntervalTick -= _presentationTimer_Tick;
                _presentationTimer.NextIntervalTick += _presentationTimer_Tick;
                _currentPresentation = presentation;
                PlayAudioTrack();
                // Subscribes so that changes to CurrentAudioIndex and ElapsedTime (seeks) reach
                // currentTimeLine_PropertyChanged.
                timeline.PropertyChanged -= currentTimeLine_PropertyChanged;
                timeline.PropertyChanged += currentTimeLine_PropertyChanged;
                RVObservableCollection<RVCue> sortedTimeCues = timeline.GetAllCues();
                // The timer starts only when there is more than one cue or an audio track is
                // selected. A single-cue timeline without audio is marked Running but gets no
                // ticks.
                if ((sortedTimeCues != null && sortedTimeCues.Count > 1)
                    || timeline.CurrentAudioIndex >= 0)
                {
                    // A fresh start. Tag -1 makes the first tick call SetFirstSlideForPlayback.
                    // That tick comes after TimelineTimeOffset, at least 1 ms, and the selected
                    // audio track is rewound to zero.
                    if (_presentationTimer.ElapsedTime <= TimeSpan.Zero)
                    {
                        _presentationTimer.Tag = -1;
                        int nextInterval = (int)timeline.TimelineTimeOffset.TotalMilliseconds;
                        if (nextInterval <= 0)
                        {
                            nextInterval = 1;
                        }
                        _presentationTimer.NextInterval = nextInterval;
                        if (timeline.CurrentAudioIndex >= 0 && timeline.CurrentAudioIndex < timeline.AudioTracks.Count)
                        {
                            timeline.AudioTracks[timeline.CurrentAudioIndex].CurrentPosition = TimeSpan.Zero;
                        }
                        _firstTickAfterPause = false;
                    }
                    else
                    {
                        // With elapsed time already past zero, the timer continues from its
                        // current position and Tag keeps its cue index.
                        PlayAudioTrack();
                    }
                    _presentationTimer.StartTimer();
                }
            }
            // Set on every path, including the one where no timer was started.
            timeline.State = RVState.Running;
        }

        public void ResetAudioPlayer()
        {
            var audioManager = RVAudioManager.GetInstance();
            // Clears the shared audio manager, passing false.
            audioManager.ClearAudio(false);
        }

        /// <summary>
        /// Tag protocol: null means a loop just finished, -1 means the first cue still has to be
        /// scheduled, and n is the index of the next cue to fire. When Tag is null the timer is
        /// reset, and this tick fires no cue while Tag stays null.
        /// </summary>
        private void _presentationTimer_Tick(object sender, EventArgs e)
        {
            if (PresentationTimer != null && PresentationTimer.Tag == null)
            {
                PresentationTimer.ResetTimer();
            }
            // The first tick after a resume only realigns. If every cue had already fired, Tag is
            // pulled back to the last cue (5 cues, Tag 5 becomes 4). The next tick, 1 ms later,
            // then locates the cue by elapsed time because _externalSeek is set.
            if (_firstTickAfterPause && PresentationTimer != null && PresentationTimer.Tag != null && (int)PresentationTimer.Tag > -1)
            {
                _firstTickAfterPause = false;
                RVObservableCollection<RVCue> timeCues = _currentPresentation.TimeLine.GetAllCues();
                PresentationTimer.NextInterval = 1;
                int cueIndex = (int)PresentationTimer.Tag;
                if (timeCues.Count > 0 && cueIndex == timeCues.Count)
                {
                    cueIndex--;
                }
                PresentationTimer.Tag = cueIndex;
                _externalSeek = true;
            }
            else if (PresentationTimer != null && PresentationTimer.Enabled)
            {
                IRVTimeline timeline = _currentPresentation.TimeLine;
                RVObservableCollection<RVCue> timeCues = timeline.GetAllCues();
                if (PresentationTimer.Tag == null)
                {
                    return;
                }
                // Only schedules the first cue; nothing is rendered on this tick.
                if ((int)PresentationTimer.Tag < 0)
                {   // set the first slide for the playback if playing from the start
                    SetFirstSlideForPlayback(timeCues, timeline.Rate);
                }
                else
                {
                    int nextInterval = 0;
                    if (timeCues != null && timeCues.Count > 0)
                    {
                        RVCue nextCue = null;
                        RVCue rvCue = null;
                        // The sequential path fires the cue at Tag and advances Tag. The wait is
                        // the cue's display interval divided by the rate, minus the drift of the
                        // clock past the cue's scaled start. Example: interval 4000 ms at rate 2
                        // gives 2000. Offset 6000 ms scaled gives 3000, and elapsed 3100 ms gives
                        // a drift of 100, so the next tick comes in 1900 ms.
                        if (!_externalSeek && timeCues.Count > (int)PresentationTimer.Tag)
                        {
                            rvCue = timeCues[(int)PresentationTimer.Tag];
                            PresentationTimer.Tag = (int)PresentationTimer.Tag + 1;//Increment the timer tag
                            nextInterval = (int)(rvCue.DisplayTimeIntervalInMSec / (timeline.Rate));
                            nextInterval -= (int)(PresentationTimer.ElapsedMilliseconds - rvCue.ActualOffset.TotalMilliseconds / timeline.Rate);
                            if (nextInterval <= 0)
                            {
                                nextInterval = 1;
                            }
                            // The following cue is looked up only to show it as the next slide on
                            // the stage display.
                            if ((int)PresentationTimer.Tag < timeCues.Count)
                            {
                                nextCue = timeCues[(int)PresentationTimer.Tag];
                            }
                            _presentationTimer.NextInterval = (double)nextInterval;
                        }
                        else
                        {
                            // After a seek or resume, the cue is found from the elapsed time.
                            // LineUpNextItem also resets Tag and the interval.
                            _externalSeek = false;
                            rvCue = LineUpNextItem(timeCues, rvCue);
                        }
                        // Inactive cues still consume their slot and delay but are not rendered.
                        if (rvCue != null && rvCue.IsActive)
                        {
                            // The wall-clock time spent rendering is added to the timer's elapsed
                            // time.
                            DateTime t1 = DateTime.Now;
                            RenderNextCue(nextCue, rvCue);
                            if (!(rvCue is RVMediaCue))
                            {
                                // Slide cues may start the auto-advance timer of the active slide;
                                // media cues do not.
                                StartSlideTimerIfNotRunning();
                            }
                            TimeSpan spanTaken = DateTime.Now - t1;
                            PresentationTimer.ElapsedTime += spanTaken;
                        }
                        // Once every cue has fired, the timeline loops only when Loop is set and
                        // the elapsed time has reached offset plus duration. Tag null makes the
                        // next tick reset the timer, the wait before it is TimelineTimeOffset (at
                        // least 1 ms), and _requiresLoop makes the audio restart at zero.
                        if (timeCues.Count == (int)PresentationTimer.Tag)
                        {
                            TimeSpan totalTimeLineDuration = timeline.TimelineTimeOffset + timeline.TimelineTimeDuration;
                            if (PresentationTimer.ElapsedMilliseconds >= totalTimeLineDuration.TotalMilliseconds
                                && timeline.Loop)
                            {
                                nextInterval = 0;
                                PresentationTimer.Tag = null;
                                nextInterval += (int)timeline.TimelineTimeOffset.TotalMilliseconds;
                                if (nextInterval <= 0)
                                {
                                    nextInterval = 1;
                                }
                                _presentationTimer.NextInterval = (double)nextInterval;
                                _requiresLoop = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Arms the slide timer for the active slide when that slide has a go-to-next cue.
        /// ActiveSlideIndex -1 counts as slide 0, so the view needs at least one slide. Tag gets
        /// the following slide, or the last slide when the active slide is the last one.
        /// </summary>
        private void StartSlideTimerIfNotRunning()
        {
            if (ActivePresentationView == null)
            {
                return;
            }
            IRVDisplaySlide currentSlide = null;
            if (ActivePresentationView.ActiveSlideIndex == -1)
            {
                currentSlide = ActivePresentationView.Slides[0];
            }
            else
            {
                currentSlide = ActivePresentationView.Slides[ActivePresentationView.ActiveSlideIndex];
            }
            RVDisplaySlide slide = null;
            if (ActivePresentationView.Slides.Count > ActivePresentationView.ActiveSlideIndex + 1)
            {
                slide = ActivePresentationView.Slides[ActivePresentationView.ActiveSlideIndex + 1] as RVDisplaySlide;
            }
            else
            {
                slide = ActivePresentationView.Slides[ActivePresentationView.Slides.Count - 1] as RVDisplaySlide;
            }
            // Runs only when the timer is not already enabled, so cues that fire during a
            // countdown do not restart it. Duration is in seconds, so 2.5 becomes 2500 ms.
            if (!SlideTimer.Enabled && currentSlide.UseGoToNext)
            {
                CurrentSlideIndex = (ActivePresentationView.ActiveSlideIndex == -1 ? 0 : ActivePresentationView.ActiveSlideIndex);
                SlideTimer.Tag = slide;
                SlideTimer.ResetInterval((int)(currentSlide.GoToNextCue.Duration * 1000));
                SlideTimer.StartTimer();
                IsTimerStoppedForcibly = false;
            }
        }

        /// <summary>
        /// Dispatches by cue type. Highlight cues are tested first, so a highlight cue takes only
        /// that branch and refreshes just its text element instead of the whole slide.
        /// </summary>
        private void RenderNextCue(RVCue nextCue, RVCue rvCue)
        {
            var stageDisplayController = RVStageDisplaySlidesController.GetInstance();
            if (rvCue is RVTimelineHighlightCue)
            {
                RVTimelineHighlightCue cue = rvCue as RVTimelineHighlightCue;
                var textElement = cue.UpdatedHighlightedTextElement;
                if (textElement != null)
                {
                    // The element's cached formatted text is dropped before it is rendered again.
                    textElement.InvalidateCachedFormattedText();

                    UpdateSlideElement(textElement);
                }
            }
            else if (rvCue is RVTimelineCue)
            {
                RVTimelineCue cue = rvCue as RVTimelineCue;
                // The timeline's render view points at the cue's slide, and reveals start from the
                // first. The slide then replaces the layer with display forced.
                SetActiveIndexToPresentationView(cue.Slide);
                cue.Slide.CurrentRevealIndex = 0;
                try
                {
                    // Set in try/finally, so the flag is cleared even if rendering throws.
                    _fromTimeLine = true;
                    RenderSlide(cue.Slide, true, false, RenderingMode.Replace);
                }
                finally
                {
                    _fromTimeLine = false;
                }

                // The stage display gets current and next slides from the cues only while
                // presentations are locked.
                if (RVPresentation.Locked)
                {
                    stageDisplayController.CurrentSlide = this.GetSlideFromCue(rvCue);
                    stageDisplayController.NextSlide = this.GetSlideFromCue(nextCue);
                }
            }
            else if (rvCue is RVMediaCue)
            {
                RVMediaCue cue = rvCue as RVMediaCue;
                try
                {
                    _fromTimeLine = true;
                    TriggerMediaCue(cue);
                }
                finally
                {
                    _fromTimeLine = false;
                }
                if (RVPresentation.Locked)
                {
                    stageDisplayController.CurrentSlide = this.GetSlideFromCue(rvCue);
                    stageDisplayController.NextSlide = this.GetSlideFromCue(nextCue);
                }
            }
        }

        /// <summary>
        /// Audio cues go to the host delegate, and video and image cues to the render engine. Other
        /// media types are ignored.
        /// </summary>
        private void TriggerMediaCue(RVMediaCue mediaCue)
        {
            if (mediaCue.MediaType == RVDisplayElementType.Audio)
            {
                if (ConnectMediaPlaybackControl != null)
                {
                    ConnectMediaPlaybackControl.Invoke(mediaCue);
                }
            }
            else if (mediaCue.MediaType == RVDisplayElementType.Video || mediaCue.MediaType == RVDisplayElementType.Image)
            {
                RVSSRenderEngine.GetInstance().PlayMedia(mediaCue);
            }
        }

        /// <summary>
        /// IndexOf yields -1 when the slide is not in the render view, which clears the active
        /// slide.
        /// </summary>
        private void SetActiveIndexToPresentationView(IRVDisplaySlide slide)
        {
            if (_currentPresentation != null && _currentPresentation.TimeLine != null && _currentPresentation.TimeLine.RenderInfo != null)
            {
                _currentPresentation.TimeLine.RenderInfo.CurrentPresentationView.ActiveSlideIndex = _currentPresentation.TimeLine.RenderInfo.CurrentPresentationView.Slides.IndexOf(slide);
            }
        }

        /// <summary>
        /// Scans the sorted cues for the first one whose window contains the elapsed time. The
        /// window is [ActualOffset, ActualOffset + LastHighlightCueOffset) for slide cues and 1000
        /// ms for others. Example: elapsed 5200 with offsets 0, 5000, 9000 matches index 1, and the
        /// next tick comes after 9000 - 5200 = 3800 ms. A cue still ahead only sets Tag and the
        /// wait. In that case rvCue comes back unchanged, so nothing renders.
        /// </summary>
        private RVCue LineUpNextItem(RVObservableCollection<RVCue> sortedTimeCues, RVCue rvCue)
        {
            int index = 0;
            double occuranceOffset = 1000;
            bool isCueMatched = false;
            foreach (RVCue cue in sortedTimeCues)
            {
                RVTimelineCue timelineCue = cue as RVTimelineCue;
                if (timelineCue != null)
                {
                    occuranceOffset = timelineCue.LastHighlightCueOffset.TotalMilliseconds;
                }
                else
                {
                    occuranceOffset = 1000;
                }
                double elapsedTime = PresentationTimer.ElapsedTime.TotalMilliseconds;
                if (elapsedTime >= cue.ActualOffset.TotalMilliseconds)
                {   // some part of the text is visible
                    if (elapsedTime < cue.ActualOffset.TotalMilliseconds + occuranceOffset)
                    {
                        PresentationTimer.Tag = index;
                        rvCue = sortedTimeCues[index];
                        PresentationTimer.NextInterval = GetNextTimeOut(sortedTimeCues, index);
                        isCueMatched = true;
                        break;
                    }
                }
                // A cue whose window has already closed falls through to the next cue in the scan.
                if (elapsedTime < cue.ActualOffset.TotalMilliseconds)
                {   // cue is advancing; not reached yet
                    PresentationTimer.Tag = index;
                    PresentationTimer.NextInterval = cue.ActualOffset.TotalMilliseconds - elapsedTime;
                    isCueMatched = true;
                    break;
                }
                index++;
            }
            if (!isCueMatched)
            {
                // No cue is current or ahead, so the next tick comes at the end of the timeline.
                // Duration is in seconds.
                PresentationTimer.NextInterval = (_currentPresentation.TimeLine.Duration * 1000) - PresentationTimer.ElapsedMilliseconds;
            }
            return rvCue;
        }

        /// <summary>
        /// The wait runs to the start of the following cue, or to the end of the timeline for the
        /// last cue. Example: next cue at 9000 ms and elapsed 5200 ms give 3800 ms.
        /// </summary>
        private double GetNextTimeOut(RVObservableCollection<RVCue> sortedTimeCues, int index)
        {
            double timeout = ((_currentPresentation.TimeLine.Duration * 1000) - PresentationTimer.ElapsedMilliseconds);
            if (index <= sortedTimeCues.Count - 2)
            {
                timeout = sortedTimeCues[index + 1].ActualOffset.TotalMilliseconds - PresentationTimer.ElapsedMilliseconds;
            }
            return timeout;
        }

        /// <summary>
        /// Sets Tag to 0 and waits for the first cue's DisplayTimeOffset scaled by the rate.
        /// Example: 3000 ms at rate 1.5 gives 2000 ms, and an offset of 0 becomes 1 ms. With no
        /// cues the interval stays 0.
        /// </summary>
        private void SetFirstSlideForPlayback(RVObservableCollection<RVCue> sortedTimeCues, double timelineRate)
        {
            int nextInterval = 0;
            PresentationTimer.Tag = 0;
            if (sortedTimeCues != null && sortedTimeCues.Count > 0)
            {
                nextInterval = (int)sortedTimeCues[0].DisplayTimeOffset.TotalMilliseconds;
                if (nextInterval <= 0)
                {
                    nextInterval = 1;
                }
            }
            PresentationTimer.NextInterval = nextInterval / timelineRate;
        }

        /// <summary>
        /// Media cues get a new slide built from the cue on each call. Highlight cues and null give
        /// null, and slide cues give their own slide.
        /// </summary>
        private IRVDisplaySlide GetSlideFromCue(RVCue cue)
        {
            IRVDisplaySlide slide = null;
            if (cue != null)
            {
                if (cue is RVMediaCue)
                {
                    RVMediaCue c = cue as RVMediaCue;
                    slide = RVDisplaySlide.CreateSlide(c, false);
                }
                else if (cue is RVTimelineHighlightCue)
                {
                    // highlight cues have no slide of their own
                }
                else
                    if (cue is RVTimelineCue)
                {
                    RVTimelineCue c = cue as RVTimelineCue;
                    slide = c.Slide;
                }
            }
            return slide;
        }

        /// <summary>
        /// Re-renders one element through the render engine without rendering the whole slide
        /// again.
        /// </summary>
        private void UpdateSlideElement(RVDisplayElement elementToUpdate)
        {
            RenderEngine.GetInstance().UpdateRenderedElement(elementToUpdate);
        }

        /// <summary>
        /// Acts only when given the current presentation (with a timer available), or null while
        /// some presentation is current. A different presentation is ignored. With null, the timer
        /// and state pause but the audio track does not.
        /// </summary>
        public void PausePresentation(IRVPresentation presentation)
        {
            bool isPlaying = false;
            if (_currentPresentation == presentation)
            {   // already playing the presentation
                if (PresentationTimer != null)
                {
                    isPlaying = true;
                }
            }
            if (presentation == null)
            {   // stop whatever is playing
                if (_currentPresentation != null)
                {
                    isPlaying = true;
                }
            }
            if (isPlaying)
            {
                if (PresentationTimer != null)
                {
                    PresentationTimer.PauseTimer();
                }
                if (_currentPresentation != null)
                {
                    IRVTimeline timeline = _currentPresentation.TimeLine;
                    timeline.State = RVState.Paused;
                    if (presentation != null && timeline.CurrentAudioIndex >= 0 && timeline.CurrentAudioIndex < timeline.AudioTracks.Count)
                    {
                        RVMediaCue audioTrack = timeline.AudioTracks[timeline.CurrentAudioIndex];
                        audioTrack.PauseMedia();
                        var audioManager = RVAudioManager.GetInstance();
                        audioManager.Pause();
                    }
                }
                // Makes the next timeline tick realign instead of firing by index; see
                // _presentationTimer_Tick.
                _firstTickAfterPause = true;
            }
        }

        /// <summary>
        /// The "StopTimer" parameter also disables the slide timer and marks it as stopped on
        /// purpose. InvalidateRequerySuggested makes WPF query CanExecute again for bound commands.
        /// The timeline is then stopped with elapsed time zero and its current audio track closed.
        /// </summary>
        public void StopPresentation(IRVPresentation presentation, object parameter = null)
        {
            if (parameter != null && parameter.ToString().Equals("StopTimer"))
            {
                SlideTimer.Enabled = false;
                CommandManager.InvalidateRequerySuggested();
                IsTimerStoppedForcibly = true;
            }
            if (_currentPresentation != null && PresentationTimer != null)
            {
                PresentationTimer.StopTimer();
                IRVTimeline timeline = _currentPresentation.TimeLine;
                timeline.ElapsedTime = TimeSpan.Zero;
                timeline.TimelineTimer.StopTimer();
                timeline.State = RVState.Stopped;
                // Only the lower bound is checked, so CurrentAudioIndex is expected to be below
                // AudioTracks.Count here.
                if (timeline.CurrentAudioIndex >= 0)
                {
                    RVMediaCue audioTrack = timeline.AudioTracks[timeline.CurrentAudioIndex];
                    audioTrack.CloseMedia();
                    var audioManager = RVAudioManager.GetInstance();
                    audioManager.Pause();
                }
            }
        }

        /// <summary>
        /// Also clears the slide and highlight indexes. The handler is removed before
        /// _currentPresentation is cleared, because after that the timeline can no longer be
        /// reached.
        /// </summary>
        public void StopPresentation()
        {
            StopPresentation(_currentPresentation);
            CurrentSlideIndex = -1;
            _highlightedCueIndex = -1;
            // Calling this with no current presentation leaves the handlers untouched.
            if (_currentPresentation != null)
            {
                _currentPresentation.TimeLine.PropertyChanged -= currentTimeLine_PropertyChanged;
            }
            _currentPresentation = null;
        }

        public void StopAutoSlideShow()
        {
            SlideTimer.StopTimer();
        }

        /// <summary>
        /// Escape ends a running auto slide show; no other key is handled here.
        /// </summary>
        public bool ProcessKey(System.Windows.Forms.Keys key)
        {
            if (key == System.Windows.Forms.Keys.Escape && IsPlayingSlideShow)
            {
                StopAutoSlideShow();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Replays the current slide while it has clicks left (ClickCount below MaxClickCount).
        /// After that the tick goes to slide 0 if LoopToFirst, otherwise to the next slide. At the
        /// last slide it asks the host for the next playlist item and takes its first enabled
        /// slide, skipping items that have no enabled slide. Any exception is swallowed.
        /// </summary>
        private void _slideTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (ActivePresentationView != null && CurrentSlideIndex >= 0)
                {
                    IRVDisplaySlide slide = null;
                    RVDisplaySlide currentSlide = ActivePresentationView.Slides[CurrentSlideIndex] as RVDisplaySlide;
                    // ClickCount below MaxClickCount means the slide still has builds to show, so
                    // the same slide is played again.
                    if (currentSlide.ClickCount < currentSlide.MaxClickCount)
                    {
                        slide = currentSlide;
                    }
                    else
                    {
                        if (ActivePresentationView.Slides[CurrentSlideIndex].LoopToFirst)
                        {
                            CurrentSlideIndex = 0;
                        }
                        else if (CurrentSlideIndex + 1 < ActivePresentationView.Slides.Count)
                        {
                            CurrentSlideIndex += 1;
                        }
                        else if (CurrentSlideIndex + 1 == ActivePresentationView.Slides.Count)
                        {
                            ActivePresentationView = GetNextPlaylistItem.Invoke();
                            if (ActivePresentationView != null && ActivePresentationView.Slides.Count > 0)
                            {
                                CurrentSlideIndex = 0;
                                bool foundNextSlide = false;
                                // Views without an enabled slide are skipped by asking for another
                                // one. A null result ends the search with no view active.
                                while (!foundNextSlide)
                                {
                                    int slideCounter = 0;
                                    foreach (IRVDisplaySlide displaySlide in ActivePresentationView.Slides)
                                    {
                                        if (displaySlide.Enabled)
                                        {
                                            foundNextSlide = true;
                                            CurrentSlideIndex = slideCounter;
                                            break;
                                        }
                                        slideCounter++;
                                    }
                                    if (!foundNextSlide)
                                    {
                                        ActivePresentationView = GetNextPlaylistItem.Invoke();
                                        if (ActivePresentationView == null)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        // The chosen slide gets render info from the active view, so PlaySlide
                        // later reads the view through the slide.
                        if (ActivePresentationView != null)
                        {
                            slide = ActivePresentationView.Slides[CurrentSlideIndex];
                            ActivePresentationView.ActiveSlideIndex = CurrentSlideIndex;
                            slide.RenderInfo = new SlideRenderInfo(ActivePresentationView);
                        }
                    }
                    // PlaySlide reads this flag to skip its timeline branch and to keep
                    // CurrentSlideIndex in PreprocessPlaySlide.
                    _fromSlideTimer = true;
                    if (ActivePresentationView != null)
                    {
                        PlaySlide(slide, true, true, RenderingMode.Replace, true);
                    }
                    _fromSlideTimer = false;
                }
                else
                {
                    // With no view or no slide index, the timer is disposed and the whole
                    // presentation stopped.
                    SlideTimer.Dispose();
                    StopPresentation();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// In replace mode, outside the slide timer, for a slide that belongs to a presentation:
        /// with timeline cues, triggering the current slide again while the timeline runs steps to
        /// its next highlight. Other slides render in full. Without cues, it switches the current
        /// presentation unless the slide is from a mask. Other calls render directly. Afterwards
        /// the slide timer is armed for go-to-next slides.
        /// </summary>
        public void PlaySlide(IRVDisplaySlide slide, bool clearSlideLayer, bool bForceDisplay, RenderingMode mode, bool canStopTimer)
        {
            PreprocessPlaySlide(slide, canStopTimer);

            #region replace mode
            if (mode == RenderingMode.Replace && slide.Presentation != null && !_fromSlideTimer)
            {
                int cueCount = slide.Presentation.TimeLine.TimeCues.Count;

                if (cueCount > 0)
                {
                    // Example: CurrentSlideIndex 3, the slide at index 3 and a running timeline
                    // take the highlight branch. Any other slide, or a timeline not running,
                    // renders in full.
                    if (CurrentSlideIndex != slide.Presentation.Slides.IndexOf(slide) || slide.Presentation.TimeLine.State != RVState.Running)
                    {
                        TriggerSlide(slide, clearSlideLayer, bForceDisplay, mode);
                    }
                    else if (slide.Presentation.TimeLine.TimeCues[cueCount - 1] is RVTimelineCue)
                    {
                        RVTimelineCue timelineCue = slide.Presentation.TimeLine.TimeCues[cueCount - 1] as RVTimelineCue;
                        // Advances one highlight per trigger, starting at 0 after a full render.
                        // It stops at the last highlight.
                        if (_highlightedCueIndex < timelineCue.HighlightCues.Count - 1 && slide.Presentation.TimeLine.TimeCues.Count > 0)
                        {
                            RVTimelineHighlightCue cue = timelineCue.HighlightCues[++_highlightedCueIndex];
                            RVText textElement = cue.UpdatedHighlightedTextElement;
                            if (textElement != null)
                            {
                                UpdateSlideElement(textElement);
                            }
                        }
                    }
                }
                else
                {
                    if (_currentPresentation != slide.Presentation && !(slide.Presentation is RVMaskPresentation))
                    {   // different presentation                    
                        _currentPresentation = slide.Presentation;
                        CurrentSlideIndex = -1;
                    }
                    TriggerSlide(slide, clearSlideLayer, bForceDisplay, mode);
                }
            }
            #endregion
            #region with immediate mode
            else
            {
                RenderSlide(slide, clearSlideLayer, bForceDisplay, mode);
                _highlightedCueIndex = -1;
            }
            #endregion

            if (slide != null && slide.Presentation != null)
            {
                // Prop and mask slides leave a running auto-advance untouched.
                if (slide.Presentation.Type != RVPresentationType.Prop && slide.Presentation.Type != RVPresentationType.Mask)
                {
                    SlideTimer.StopTimer();
                }

                if (_currentPresentation == null)
                {
                    _currentPresentation = slide.Presentation;
                }
                // The slide timer is armed only when a timeline timer exists and is not enabled,
                // so timeline playback and auto-advance do not both drive slides.
                if (PresentationTimer != null && !PresentationTimer.Enabled)
                {   // show next slide only when presentation is playing
                    RVPresentationView currentPresView = null;
                    if(slide.RenderInfo != null && slide.RenderInfo.CurrentPresentationView != null)
                    {
                        currentPresView = slide.RenderInfo.CurrentPresentationView;
                    }
                    else
                    {
                        currentPresView = ActivePresentationView;
                    }
                    // The next index also feeds the stage display when the slide has no go-to-next
                    // cue.
                    int nextSlideIndex = slide.LoopToFirst ? 0 : currentPresView.ActiveSlideIndex + 1;
                    if (slide.UseGoToNext)
                    {
                        // A zero duration becomes 25 ms, so the slide timer still fires.
                        int interval = (int)(slide.GoToNextCue.Duration * 1000);
                        if (interval == 0)
                        {
                            interval = 25;
                        }
                        if (nextSlideIndex >= 0 && nextSlideIndex < currentPresView.Slides.Count)
                        {
                            IRVDisplaySlide nextSlide = currentPresView.Slides[nextSlideIndex];
                            // Disabled slides are skipped with wraparound to slide 0.
                            // CurrentSlideIndex is set one below the target, because the tick
                            // advances it by one. If every slide is disabled, the search stops
                            // after one pass.
                            int skippedSlides = 0;
                            while (!nextSlide.Enabled && skippedSlides++ < currentPresView.Slides.Count)
                            {
                                nextSlideIndex++;
                                if (nextSlideIndex >= currentPresView.Slides.Count)
                                {
                                    nextSlideIndex = 0;
                                }
                                nextSlide = currentPresView.Slides[nextSlideIndex];
                                CurrentSlideIndex = nextSlideIndex - 1;
                            }
                            // The tick itself advances from CurrentSlideIndex, which the skip loop
                            // above moves one below the target.
                            SlideTimer.Tag = nextSlide;
                            SlideTimer.ResetInterval(interval);
                            SlideTimer.Start();
                            IsTimerStoppedForcibly = false;
                        }
                        else
                        {
                            // An out-of-range next index still arms the timer, with a null Tag.
                            // The tick then decides by LoopToFirst or the playlist.
                            SlideTimer.Tag = null;
                            SlideTimer.Start();
                            IsTimerStoppedForcibly = false;
                            SlideTimer.ResetInterval(interval);
                        }
                        // A foreground background medium can disable the timer that was just
                        // armed.
                        DisableTimerIfForegroundIsPlaying(slide);
                    }
                    SetStageDisplayProperty(slide, nextSlideIndex);
                }
                else if (slide.Presentation is RVBiblePresentation)
                {
                    SetStageDisplayPropertyForBiblePresentation(slide);
                }
            }
        }

        /// <summary>
        /// When the slide's background medium plays in foreground mode and its file exists, the
        /// slide timer and the current timeline are paused. For non-media slides with go-to-next,
        /// an image re-enables the timer at once. A video re-enables it through MediaCueFinished
        /// when playback completes. Failures are logged.
        /// </summary>
        private void DisableTimerIfForegroundIsPlaying(IRVDisplaySlide slide)
        {
            RVMediaCue backgroundMediaCue = slide.BackgroundMediaCue;
            if (backgroundMediaCue != null)
            {
                try
                {
                    if (backgroundMediaCue.PlaybackBehavior == RVMediaPlaylistItemType.Foreground
                        && File.Exists(backgroundMediaCue.MediaPath))
                    {
                        SlideTimer.Enabled = false;
                        CommandManager.InvalidateRequerySuggested();
                        PausePresentation(_currentPresentation);
                        if (slide.SlideType != RVDisplaySlideType.MediaSlide && slide.UseGoToNext)
                        {
                            if (backgroundMediaCue.MediaType == RVDisplayElementType.Image)
                            {
                                SlideTimer.Enabled = true;
                                IsTimerStoppedForcibly = false;
                            }
                            else if (backgroundMediaCue.MediaType == RVDisplayElementType.Video)
                            {
                                // Removing before adding keeps one MediaCueFinished subscription
                                // per cue across repeated plays.
                                backgroundMediaCue.PlayCompleted -= MediaCueFinished;
                                backgroundMediaCue.PlayCompleted += MediaCueFinished;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    RVLogManager.Logger.Error("Failed in foreground playing of controller", ex);
                }
            }
        }

        /// <summary>
        /// Runs before every PlaySlide. A manual trigger stops the slide timer when no timeline is
        /// running. The foreground check is skipped while recording or during timeline renders. A
        /// slide from another presentation (not prop or mask) resets the index, pauses the old
        /// timeline and takes its view from the slide's render info.
        /// </summary>
        private void PreprocessPlaySlide(IRVDisplaySlide slide, bool canStopTimer)
        {
            if (canStopTimer && slide != null && slide.Presentation != null && PresentationTimer != null && !PresentationTimer.Enabled)
            {
                SlideTimer.StopTimer();
            }
            if (canStopTimer && !_fromTimeLine)
            {
                if (_currentPresentation != null && _currentPresentation.TimeLine.IsRecording)
                {
                    // do nothing
                }
                else
                {
                    DisableTimerIfForegroundIsPlaying(slide);
                }
            }

            if (_currentPresentation == null || _currentPresentation != slide.Presentation)
            {
                if (slide.Presentation != null)
                {
                    if (slide.Presentation.Type != RVPresentationType.Prop && slide.Presentation.Type != RVPresentationType.Mask)
                    {
                        CurrentSlideIndex = -1;
                        // Pauses the previous timeline, since PausePresentation ignores everything
                        // but the current presentation. With no current presentation it does
                        // nothing.
                        PausePresentation(_currentPresentation);
                        if (slide.RenderInfo != null)
                        {
                            ActivePresentationView = slide.RenderInfo.CurrentPresentationView;
                        }
                        else
                        {
                            ActivePresentationView = null;
                        }
                    }
                }
            }
            else if (_selectedPresentationView != null)
            {
                if (ActivePresentationView == null)
                {
                    if (_selectedPresentationView != null)
                    {
                        ActivePresentationView = _selectedPresentationView;
                    }
                    else if (slide.RenderInfo != null)
                    {
                        ActivePresentationView = slide.RenderInfo.CurrentPresentationView;
                    }
                }
                else if (ActivePresentationView != _selectedPresentationView)
                {
                    // Views with the same arrangement are treated as interchangeable, so the
                    // selected one takes over. A timer-driven play carries the timer's index into
                    // it.
                    if (ActivePresentationView.Arrangement == _selectedPresentationView.Arrangement)
                    {
                        ActivePresentationView = _selectedPresentationView;
                        if (_fromSlideTimer)
                        {
                            ActivePresentationView.ActiveSlideIndex = CurrentSlideIndex;
                        }
                    }
                    else
                    {
                        if (!_fromSlideTimer)
                        {
                            if (slide.RenderInfo != null)
                            {
                                // SetActivePresentationView resets CurrentSlideIndex to -1 when
                                // the view changes.
                                SetActivePresentationView(slide.RenderInfo.CurrentPresentationView);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The next slide for the stage display is the first enabled slide at or after the slide's
        /// SlideNumber in the presentation itself, not in a view.
        /// </summary>
        private void SetStageDisplayPropertyForBiblePresentation(IRVDisplaySlide slide)
        {
            int nextSlideIndex = slide.SlideNumber;
            if (slide.SlideNumber >= 0 && slide.SlideNumber < slide.Presentation.Slides.Count)
            {
                nextSlideIndex = slide.SlideNumber;
            }
            var stageDisplayController = RVStageDisplaySlidesController.GetInstance();
            stageDisplayController.CurrentSlide = slide;
            stageDisplayController.NextSlide = GetNextPlayableBibleSlide(slide.Presentation, nextSlideIndex, true);
            _highlightedCueIndex = -1;
        }

        /// <summary>
        /// Sets the next slide only when a view is active; otherwise the stage display keeps its
        /// previous next slide.
        /// </summary>
        private void SetStageDisplayProperty(IRVDisplaySlide slide, int nextSlideIndex)
        {
            var stageDisplayController = RVStageDisplaySlidesController.GetInstance();
            stageDisplayController.CurrentSlide = slide;
            if (ActivePresentationView != null)
            {
                stageDisplayController.NextSlide = GetNextPlayableSlide(ActivePresentationView, nextSlideIndex, true);
            }
            _highlightedCueIndex = -1;
        }

        /// <summary>
        /// Returns null for an out-of-range start. Otherwise it returns the first enabled slide at
        /// or past the start in the search direction, or null if there is none. Example: Enabled
        /// [false, false, true] from 0 going forward returns slide 2.
        /// </summary>
        private static IRVDisplaySlide GetNextPlayableSlide(RVPresentationView presentation, int nextSlideIndex, bool seekForward)
        {
            IRVDisplaySlide nextSlide = null;
            if (nextSlideIndex >= 0 && nextSlideIndex < presentation.Slides.Count)
            {
                do
                {
                    if ((seekForward && nextSlideIndex >= presentation.Slides.Count)
                        || (!seekForward && nextSlideIndex < 0))
                    {
                        break;
                    }
                    if (presentation.Slides[nextSlideIndex].Enabled)
                    {
                        nextSlide = presentation.Slides[nextSlideIndex];
                    }
                    else
                    {
                        if (seekForward)
                        {
                            nextSlideIndex++;
                        }
                        else
                        {
                            nextSlideIndex--;
                        }
                    }
                } while (nextSlide == null);
            }
            else
            {
                nextSlide = null;
            }
            return nextSlide;
        }

        /// <summary>
        /// The same search as GetNextPlayableSlide, run over a presentation's own Slides.
        /// </summary>
        private static IRVDisplaySlide GetNextPlayableBibleSlide(RVPresentation presentation, int nextSlideIndex, bool seekForward)
        {
            IRVDisplaySlide nextSlide = null;
            if (nextSlideIndex >= 0 && nextSlideIndex < presentation.Slides.Count)
            {
                do
                {
                    if ((seekForward && nextSlideIndex >= presentation.Slides.Count)
                        || (!seekForward && nextSlideIndex < 0))
                    {
                        break;
                    }
                    if (presentation.Slides[nextSlideIndex].Enabled)
                    {
                        nextSlide = presentation.Slides[nextSlideIndex];
                    }
                    else
                    {
                        if (seekForward)
                        {
                            nextSlideIndex++;
                        }
                        else
                        {
                            nextSlideIndex--;
                        }
                    }
                } while (nextSlide == null);
            }
            else
            {
                nextSlide = null;
            }
            return nextSlide;
        }

        /// <summary>
        /// Returns the index, not the slide. Without an enabled slide it returns one past the
        /// range: Count going forward, -1 going back. A null view or an out-of-range start returns
        /// the input unchanged. GetSlide range-checks the result.
        /// </summary>
        private static int GetNextPlayableSlideIndex(RVPresentationView presentationview, int nextSlideIndex, bool seekForward)
        {
            IRVDisplaySlide nextSlide = null;
            if (presentationview != null && nextSlideIndex >= 0 && nextSlideIndex < presentationview.Slides.Count)
            {
                do
                {
                    if ((seekForward && nextSlideIndex >= presentationview.Slides.Count)
                        || (!seekForward && nextSlideIndex < 0))
                    {
                        break;
                    }
                    if (presentationview.Slides[nextSlideIndex].Enabled)
                    {
                        nextSlide = presentationview.Slides[nextSlideIndex];
                    }
                    else
                    {
                        if (seekForward)
                        {
                            nextSlideIndex++;
                        }
                        else
                        {
                            nextSlideIndex--;
                        }
                    }
                } while (nextSlide == null);
            }
            else
            {
                nextSlide = null;
            }
            return nextSlideIndex;
        }

        private void TriggerSlide(IRVDisplaySlide slide,
            bool clearSlideLayer,
            bool bForceDisplay, RenderingMode mode)
        {
            // The highlight index resets because a full render replaces any stepped highlight.
            RenderSlide(slide, clearSlideLayer, bForceDisplay, mode);
            _highlightedCueIndex = -1;
        }

        /// <summary>
        /// The body runs through RVBOHelper.DispatchIfRequiredAsync. The slide timer resumes unless
        /// it was stopped on purpose. The flag is then cleared, so it blocks only one completion.
        /// </summary>
        private void MediaCueFinished()
        {
            RVBOHelper.DispatchIfRequiredAsync(() =>
            {
                if (!IsTimerStoppedForcibly)
                {
                    SlideTimer.Enabled = true;
                    CommandManager.InvalidateRequerySuggested();
                }
                IsTimerStoppedForcibly = false;
            }, false);
        }

        /// <summary>
        /// Expects a list of [slide, clearSlideLayer]. It renders in replace mode without forcing
        /// the display.
        /// </summary>
        private void RenderSlide_DoWork(object parameters)
        {
            List<object> parmsList = parameters as List<object>;
            RenderSlide(parmsList[0] as IRVDisplaySlide, (bool)parmsList[1], false, RenderingMode.Replace);
        }

        /// <summary>
        /// An audio index change restarts audio only while the timeline runs. An ElapsedTime change
        /// is a seek: the timer and audio position follow it, and the next tick, 1 ms later, finds
        /// the cue by time.
        /// </summary>
        private void currentTimeLine_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "CurrentAudioIndex":
                    {
                        if (_currentPresentation.TimeLine.State == RVState.Running)
                        {
                            PlayAudioTrack();
                        }
                        break;
                    }
                case "ElapsedTime":
                    {
                        if (PresentationTimer != null)
                        {
                            IRVTimeline timeline = _currentPresentation.TimeLine;
                            PresentationTimer.ElapsedTime = timeline.ElapsedTime;
                            timeline.GetAllCues();
                            _externalSeek = true;
                            if (timeline.CurrentAudioIndex >= 0 && timeline.CurrentAudioIndex < timeline.AudioTracks.Count
                                )
                            {
                                timeline.AudioTracks[timeline.CurrentAudioIndex].CurrentPosition = timeline.ElapsedTime;
                            }
                            PresentationTimer.NextInterval = 1;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// When the audio manager already holds a track, that track resumes. Otherwise the
        /// timeline's selected track starts at the timer's elapsed time, or at zero after a loop,
        /// at the timeline rate times 100 (1.0 becomes 100). _currentPresentation must be set.
        /// </summary>
        private void PlayAudioTrack()
        {
            IRVTimeline timeline = _currentPresentation.TimeLine;
            if (timeline.AudioTracks.Count > 0 && timeline.AudioTracks.Count > timeline.CurrentAudioIndex && timeline.CurrentAudioIndex >= 0)
            {
                var audioManager = RVAudioManager.GetInstance();
                if (audioManager.CurrentAudioTrack != null)
                {
                    audioManager.Play();
                }
                else
                {
                    RVMediaCue audioTrack = timeline.AudioTracks[timeline.CurrentAudioIndex];
                    audioTrack.Mode = RVMediaPlayMode.Stop;
                    audioTrack.InTime = timeline.TimelineTimer.ElapsedTime;
                    if (_requiresLoop)
                    {
                        audioTrack.InTime = TimeSpan.FromSeconds(0);
                        _requiresLoop = false;
                    }
                    audioTrack.Rate = timeline.Rate * 100;
                    audioManager.PlayAudioTrack(audioTrack);
                }
            }
        }

        /// <summary>
        /// Makes the presentation the one "next" continues in; with assignNextSlide the slide
        /// before nextIndex counts as shown, so the next slide played is the one at nextIndex.
        /// </summary>
        public void NextInLinePresentation(IRVPresentation presentation, bool assignNextSlide, int nextIndex)
        {
            // With assignNextSlide false the slide index is left as it was. Example: nextIndex 4
            // sets CurrentSlideIndex to 3.
            _currentPresentation = presentation;
            if (assignNextSlide)
            {
                CurrentSlideIndex = nextIndex - 1;
            }
        }

        public void SetCurrentPresentation(IRVPresentation currentPresentation)
        {
            // The slide index resets only when the presentation actually changes.
            if (_currentPresentation != currentPresentation)
            {
                _currentPresentation = currentPresentation;
                CurrentSlideIndex = -1;
            }
        }

        public void SetActivePresentationView(RVPresentationView currentPresentationView)
        {
            // The slide index resets only when the view actually changes.
            if (ActivePresentationView != currentPresentationView)
            {
                ActivePresentationView = currentPresentationView;
                CurrentSlideIndex = -1;
            }
        }

        public void SetSelectedPresentation(IRVPresentation selectedPresentation)
        {
            this._selectedPresentation = selectedPresentation;
        }

        public void SetSelectedPresentationView(RVPresentationView newSelectedPresentationView)
        {
            // A selected view becomes active only when no view is active yet. Later
            // PreprocessPlaySlide decides by arrangement.
            if (ActivePresentationView == null)
            {
                ActivePresentationView = newSelectedPresentationView;
            }
            _selectedPresentationView = newSelectedPresentationView;
        }

        private void RenderSlide(IRVDisplaySlide slide,
            bool clearSlideLayer,
            bool bForceDisplay, RenderingMode mode)
        {
            // Always refreshes the current presentation and slide index from the slide.
            RenderSlide(slide, clearSlideLayer, bForceDisplay, mode, true);
        }

        /// <summary>
        /// When the stage display takes slides only, None, Bible and PowerPoint presentations are
        /// neither rendered nor reported. A live video element forces a render even while handlers
        /// of RenderedSlideChanged run. Other slides update the current info, then stop early when
        /// presentations are not locked and display is not forced. Remaining slides go to
        /// PowerPoint or to the render engine.
        /// </summary>
        private void RenderSlide(IRVDisplaySlide slide,
            bool clearSlideLayer,
            bool bForceDisplay, RenderingMode mode, bool RefreshCurrentInfo)
        {
            bool renderSlideAtStageDisplay = true;
            RVStageDisplaySlidesController stageDisplayController = RVStageDisplaySlidesController.GetInstance();
            if (stageDisplayController.ShowSlideToStageDisplayOnly &&
                                    slide.Presentation != null)
            {
                if ((slide.Presentation.Type == RVPresentationType.None
                    || slide.Presentation.Type == RVPresentationType.Bible
                    || slide.Presentation.Type == RVPresentationType.PowerPoint))
                {
                    renderSlideAtStageDisplay = false;
                }
            }
            if (renderSlideAtStageDisplay)
            {
                bool onLiveVideoCaster = false;
                // Any live video element forces the render past the _needRender guard.
                foreach (RVDisplayElement element in slide.DisplayElements)
                {
                    if (element is RVLiveVideo)
                    {
                        onLiveVideoCaster = true;
                        break;
                    }
                }
                if (_needRender || onLiveVideoCaster)
                {
                    try
                    {
                        if (slide != null && slide.Presentation != null)
                        {
                            if (ConnectMediaPlaybackControl != null)
                            {
                                // The slide is cast to RVDisplaySlide here, so slides reaching
                                // this point with the delegate set are expected to be of that
                                // type.
                                foreach (RVCue audioCue in (slide as RVDisplaySlide).AudioCues)
                                {
                                    ConnectMediaPlaybackControl.Invoke(audioCue as RVMediaCue);
                                }
                            }
                            // Prop and mask slides leave the current presentation and index
                            // untouched.
                            if (RefreshCurrentInfo && slide.Presentation is RVPropPresentation == false && !(slide.Presentation is RVMaskPresentation))
                            {
                                _currentPresentation = slide.Presentation;
                                if (ActivePresentationView != null)
                                {
                                    CurrentSlideIndex = ActivePresentationView.ActiveSlideIndex;
                                }
                                else
                                {
                                    CurrentSlideIndex = -1;
                                }
                            }
                            // Returning inside the try still runs the finally, so
                            // RenderedSlideChanged fires though nothing was drawn.
                            if (!RVPresentation.Locked && !bForceDisplay)
                            {
                                return;
                            }
                        }
                        // A slide without DVD cues hides a visible DVD and stops its viewer.
                        if (slide.DVDCues.Count == 0)
                        {
                            if (RenderEngine.GetInstance().IsDVDVisible())
                            {
                                RenderEngine.GetInstance().HideDVD();
                                RVDVDViewer.GetInstance().Stop();
                            }
                        }
                        if (slide.Type == RVSlideType.PowerPointSlide)
                        {
                            RVPowerPointController.GetInstance().PlayPPSlide(this, slide);
                            RVSSRenderEngine.GetInstance().Deprecated_MakeAllDevicesVisible(false);
                            // Removing before adding keeps one subscription across PowerPoint
                            // slides.
                            RVPowerPointController.GetInstance().PowerPointWindowClosed -= Controller_PowerPointWindowClosed;
                            RVPowerPointController.GetInstance().PowerPointWindowClosed += Controller_PowerPointWindowClosed;
                            if (!_isPowerPointSlideShowStarted)
                            {
                                _isPowerPointSlideShowStarted = true;
                            }
                        }
                        else
                        {
                            // A slide that clears its layer makes the devices visible again and
                            // closes any open PowerPoint presentation.
                            if (clearSlideLayer)
                            {
                                RVSSRenderEngine.GetInstance().Deprecated_MakeAllDevicesVisible(true);
                                RVPowerPointController.GetInstance().CloseActivePowerPointPresentation();
                                RVPowerPointController.GetInstance().PowerPointWindowClosed -= Controller_PowerPointWindowClosed;
                            }
                        }
                        RVSSRenderEngine.GetInstance().RenderSlide(slide, clearSlideLayer, mode, LayerType.Any);
                    }
                    catch (Exception ex)
                    {
                        RVLogManager.Logger.Error(ex.ToString());
                    }
                    finally
                    {
                        if (RenderedSlideChanged != null)
                        {
                            _needRender = false;
                            RenderedSlideChanged(new SlideRenderedEventArgs(slide));
                            _needRender = true;
                        }
                    }
                }
            }
        }

        public void ForceToRender()
        {
            // Sets the flag that RenderSlide checks before drawing.
            _needRender = true;
        }

        private void Controller_PowerPointWindowClosed(object sender, EventArgs e)
        {
            // The started flag resets only when the event has subscribers.
            if (PowerPointWindowClosed != null)
            {
                _isPowerPointSlideShowStarted = false;
                PowerPointWindowClosed(this, null);
            }
        }

        /// <summary>
        /// Resolves the slide at a requested index in the active view, skipping disabled slides in
        /// the given direction. This works only for None, Bible and PowerPoint presentations. At
        /// index 0 with nothing current, the first view of the playlist supplies the presentation.
        /// When no slide is found, the active view moves to the next or previous view with the
        /// index at -1, and the call returns null.
        /// </summary>
        private IRVDisplaySlide GetSlide(int nextSlideIndex, bool seekForward)
        {
            IRVDisplaySlide slide = null;
            if (_currentPresentation == null && nextSlideIndex == 0)
            {   // trying to reach beginning of the playlist
                RVPresentationView presView = GetNextPresentationViewInContiguousView(true);
                if (presView != null)
                {
                    RVPresentation presentation = presView.Presentation as RVPresentation;
                    _currentPresentation = presentation;
                }
            }
            if (_currentPresentation != null)
            {
                if (_currentPresentation.Type == RVPresentationType.None
                    || _currentPresentation.Type == RVPresentationType.Bible
                    || _currentPresentation.Type == RVPresentationType.PowerPoint)
                {
                    int nextSlideIn = GetNextPlayableSlideIndex(ActivePresentationView, nextSlideIndex, seekForward);

                    if (ActivePresentationView != null && nextSlideIn > -1 && nextSlideIn < ActivePresentationView.Slides.Count)
                    {
                        slide = ActivePresentationView.Slides[nextSlideIn];
                        CurrentSlideIndex = nextSlideIn;
                        ActivePresentationView.ActiveSlideIndex = nextSlideIn;
                    }
                    if (slide == null)
                    {   // move to the next/previous presentation
                        // Running off the end of the active view moves forward. Every other miss
                        // moves to the previous view.
                        if (ActivePresentationView != null && nextSlideIndex > -1 && (CurrentSlideIndex + 1) == ActivePresentationView.Slides.Count)
                        {
                            RVPresentationView nextPresentationView = GetNextPresentationViewInContiguousView(false);
                            if (nextPresentationView != null)
                            {
                                ActivePresentationView = nextPresentationView;
                                RVPresentation presentation = nextPresentationView.Presentation as RVPresentation;
                                if (presentation != null)
                                {
                                    _currentPresentation = presentation;
                                    if (_currentPresentation.Slides.Count > 0)
                                    {
                                        CurrentSlideIndex = -1;
                                    }
                                }
                            }
                        }
                        else
                        {
                            RVPresentationView prevPresentationView = GetPreviousPresentationViewInContiguousView();
                            if (prevPresentationView != null)
                            {
                                ActivePresentationView = prevPresentationView;
                                RVPresentation presentation = prevPresentationView.Presentation as RVPresentation;
                                if (presentation != null)
                                {
                                    _currentPresentation = presentation;
                                    CurrentSlideIndex = -1;
                                }
                            }
                        }
                    }
                }
            }
            return slide;
        }

        private void Initialize()
        {
            // -1 means no slide has been shown yet.
            CurrentSlideIndex = -1;
        }
        #endregion
    }
}
