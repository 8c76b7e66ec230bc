/*
 * Provides one process-wide rendering front end. The private constructor wires together, once, a
 * default controller, the PowerPoint and custom-output controllers, a device manager and the
 * shared RVSSRenderEngine. Playback, slide, key and presentation-selection calls go to the
 * controller, while background, telestrator, logo and output-visibility calls go straight to the
 * rendering engine. The host supplies playlist-navigation delegates, and the controller reaches
 * them through wrappers that return null when no delegate is set. The _showingWeb and _playingDVD
 * flags let web and DVD output interact with output visibility, and a 100 ms timer republishes
 * background media info through BackgroundVideoUpdated.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ProPresenter.BO.RenderingEngine.Controller.Interface;
using ProPresenter.BO.RenderingEngine.Controller.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Renderer.Interface;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Controller.PowerPointController;
using System.Threading;
using ProPresenter.Common;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;
using ProPresenter.BO.RenderingEngine.Controller;
using ProPresenter.BO.RenderingEngine.DVDPlayer;
using System.Windows.Controls;
using ProPresenter.BO.RenderingEngine.Renderer;
using System.Windows.Threading;

namespace ProPresenter.BO.RenderingEngine
{
    public class RenderEngine : IRenderEngine
    {
        public event EventHandler PowerPointWindowClosed;
        /// <summary>
        /// The host assigns this hook, and the controller reaches it through
        /// ConnectMediaCueToMediaPlaybackControl, so leaving it null just means cues are not handed
        /// to any playback control.
        /// </summary>
        public Action<RVMediaCue> ConnectMediaPlaybackControl = null;

        /// <summary>
        /// These are playlist navigation hooks for the host to assign. Initialize gives the
        /// controller wrapper methods rather than these fields, so a delegate assigned or replaced
        /// after construction is still the one that gets called.
        /// </summary>
        public Func<RVPresentationView> GetNextPlaylistItem = null;
        /// <summary>
        /// The bool argument arrives from the controller as its isCurrentPresentationNull flag and
        /// is passed through unchanged.
        /// </summary>
        public Func<bool, RVPresentation> GetNextPlaylistItemInContiguousView = null;
        public Func<RVPresentation> GetPreviousPlaylistItemInContiguousView = null;

        public Func<bool, RVPresentationView> GetNextPresentationViewInContiguousView = null;
        public Func<RVPresentationView> GetPreviousPresentationViewInContiguousView = null;

        /// <summary>
        /// _showingWeb makes PlayDVD return early while a web page is up. _playingDVD lets
        /// ShowOutput bring the DVD window back after the output was hidden and shown again.
        /// </summary>
        private bool _showingWeb = false;
        private bool _playingDVD = false;

        private IRVRenderer _DXRenderer = null;
        /// <summary>
        /// This engine owns the device manager. Initialize creates it and hands it to the rendering
        /// engine, and VerifyOutputDeviceRegistration registers it with RVOutputDeviceManager.
        /// </summary>
        private RVDeviceManager _DeviceManager = null;
        private RVSSRenderEngine _RenderingEngine = null;

        /// <summary>
        /// connect media cue to the media playback control
        /// </summary>
        private void ConnectMediaCueToMediaPlaybackControl(RVMediaCue cue)
        {
            // A null hook means no media playback control is attached, so the cue is dropped
            // without an error.
            if (ConnectMediaPlaybackControl != null)
            {
                ConnectMediaPlaybackControl(cue);
            }
        }

        /// <summary>
        /// Each of these five wrappers reads its public delegate at call time and returns null when
        /// that delegate is unset. The controller therefore gets null both when no host hook exists
        /// and when the hook itself returns null.
        /// </summary>
        private RVPresentationView getNextPlaylist()
        {
            RVPresentationView presentationView = null;
            if (GetNextPlaylistItem != null)
            {
                presentationView = GetNextPlaylistItem();
            }
            return presentationView;
        }

        private RVPresentation getNextPlaylistIncontiguousView(bool isCurrentPresentationNull)
        {
            RVPresentation presentation = null;
            if (GetNextPlaylistItemInContiguousView != null)
            {
                presentation = GetNextPlaylistItemInContiguousView(isCurrentPresentationNull);
            }
            return presentation;
        }

        private RVPresentation getPreviousPlaylistItemInContiguousView()
        {
            RVPresentation presentation = null;
            if (GetPreviousPlaylistItemInContiguousView != null)
            {
                presentation = GetPreviousPlaylistItemInContiguousView();
            }
            return presentation;
        }

        private RVPresentationView getNextPresentationViewIncontiguousView(bool isCurrentPresentationNull)
        {
            RVPresentationView presentationView = null;
            if (GetNextPresentationViewInContiguousView != null)
            {
                presentationView = GetNextPresentationViewInContiguousView(isCurrentPresentationNull);
            }
            return presentationView;
        }

        private RVPresentationView getPreviousPresentationViewInContiguousView()
        {
            RVPresentationView presentationView = null;
            if (GetPreviousPresentationViewInContiguousView != null)
            {
                presentationView = GetPreviousPresentationViewInContiguousView();
            }
            return presentationView;
        }

        #region Singleton
        /// <summary>
        /// GetInstance creates the instance lazily, and _syncLock serialises that creation.
        /// </summary>
        static RenderEngine _instance;
        static object _syncLock = new object();
        IRVController _Controller = null;
        private IRVController Controller
        {
            get { return _Controller; }
            set { _Controller = value; }
        }

        /// <summary>
        /// The value is read from the concrete RVController. If the default controller were some
        /// other type, the as-cast would yield null and this getter would throw.
        /// </summary>
        public bool IsTimerStoppedForcibly
        {
            get
            {
                return (_Controller as RVController).IsTimerStoppedForcibly;
            }
        }

        /// <summary>
        /// ShowWebBrowser, HideWebBrowser, ShowDVD, ShowOutput and ToggleOutput all branch on this
        /// value from the shared rendering engine.
        /// </summary>
        public bool IsOutputShown { get { return this._RenderingEngine.OutputShown; } }

        private RenderEngine()
        {
            Initialize();
        }

        /// <summary>
        /// This uses double-checked locking. The outer test skips the lock once the instance
        /// exists. The inner test stops two threads that both saw null from each building an engine
        /// and running Initialize twice, which would create a second timer and a second set of
        /// event wiring.
        /// </summary>
        public static RenderEngine GetInstance()
        {
            if (_instance == null)
            {
                lock (_syncLock)
                {
                    if (_instance == null)
                        _instance = new RenderEngine();
                }
            }
            return _instance;
        }

        /// <summary>
        /// This runs once, from the private constructor. _RenderingEngine is fetched first because
        /// the timer tick reads it, and the controller must exist before its delegates and events
        /// are wired.
        /// </summary>
        void Initialize()
        {
            _RenderingEngine = RVSSRenderEngine.GetInstance();

            // Initialize the controller
            //***** One time task only ***********//
            _Controller = RVControllerManager.GetController(ControllerType.Default);
            // The hooks are assigned on the concrete RVController. If the default controller were
            // another type, this cast would give null and the next line would throw.
            RVController controller = _Controller as RVController;
            controller.ConnectMediaPlaybackControl = new Action<RVMediaCue>(this.ConnectMediaCueToMediaPlaybackControl);
            //Connect next item retrieval action

            controller.GetNextPlaylistItem = new Func<RVPresentationView>(this.getNextPlaylist);
            controller.GetNextPlaylistItemInContiguousView = new Func<bool, RVPresentation>(this.getNextPlaylistIncontiguousView);
            controller.GetPreviousPlaylistItemInContiguousView = new Func<RVPresentation>(this.getPreviousPlaylistItemInContiguousView);

            controller.GetNextPresentationViewInContiguousView = new Func<bool, RVPresentationView>(this.getNextPresentationViewIncontiguousView);
            controller.GetPreviousPresentationViewInContiguousView = new Func<RVPresentationView>(this.getPreviousPresentationViewInContiguousView);

            _PowerPointController = RVPowerPointController.GetInstance();
            _CustomOutputController = RVCustomOutputController.GetInstance();

            // Slide-change notices from both the PowerPoint controller and the default controller
            // are funnelled into the single RenderedSlideChanged event of this engine.
            _PowerPointController.RenderedSlideChanged += _Controller_RenderedSlideChanged;
            _Controller.RenderedSlideChanged += _Controller_RenderedSlideChanged;


            _DeviceManager = new RVDeviceManager();
            _RenderingEngine.DeviceManager = _DeviceManager;

            // subscribe to controller events
            _Controller.PowerPointWindowClosed -= Controller_PowerPointWindowClosed;

            // The removal just above prevents a double subscription, which would raise
            // PowerPointWindowClosed twice for one close.
            _Controller.PowerPointWindowClosed += Controller_PowerPointWindowClosed;

            // A Windows Forms timer raises Tick on the thread running its message loop.
            // BackgroundVideoUpdated is therefore raised on that thread about ten times a second,
            // whether or not anything changed.
            _timer = new System.Windows.Forms.Timer();
            _timer.Interval = 100;
            _timer.Tick += _timer_Tick;
            _timer.Start();
        }

        /// <summary>
        /// This polls the rendering engine's BackgroundMediaInfo and republishes it unchanged to
        /// BackgroundVideoUpdated subscribers.
        /// </summary>
        void _timer_Tick(object sender, EventArgs e)
        {
            var mediaInfo = this._RenderingEngine.BackgroundMediaInfo;
            _Renderer_BackgroundVideoUpdated (mediaInfo);
        }

        #endregion

        public void ForceToRender()
        {
            _Controller.ForceToRender();
        }

        void Controller_PowerPointWindowClosed(object sender, EventArgs e)
        {
            // The event is re-raised with this engine as sender and null event args, so handlers
            // must not rely on e.
            if (PowerPointWindowClosed != null)
            {
                PowerPointWindowClosed(this, null);
            }
        }

        void _Controller_RenderedSlideChanged(SlideRenderedEventArgs e)
        {
            if (RenderedSlideChanged != null)
                RenderedSlideChanged(e);
        }

        void _Renderer_BackgroundVideoUpdated(MediaInfo obj)
        {
            if (BackgroundVideoUpdated != null) {
                BackgroundVideoUpdated(obj);
            }
        }

        #region Playback

        /// <summary>
        /// Device registration is checked first, so the output device renders through this engine's
        /// device manager. Controller exceptions are logged by message only and not rethrown, so
        /// callers get no failure signal.
        /// </summary>
        public void PlayPresentation(IRVPresentation presentation)
        {
            VerifyOutputDeviceRegistration();

            try
            {
                _Controller.PlayPresentation(presentation);
            }
            catch (Exception _Ex)
            {
                RVLogManager.Logger.Error(_Ex.Message);
            }
        }

        public void PausePresentation(IRVPresentation presentation)
        {
            try
            {
                _Controller.PausePresentation(presentation);
            }
            catch (Exception _Ex)
            {
                RVLogManager.Logger.Error(_Ex.Message);
            }
        }

        /// <summary>
        /// This call has no try/catch, so controller exceptions reach the caller, unlike the pause
        /// and stop calls around it.
        /// </summary>
        public void ResetAudioPlayer()
        {
            this._Controller.ResetAudioPlayer();
        }

        /// <summary>
        /// parameter is passed to the controller untouched. As with the other stop and pause calls,
        /// exceptions are logged and swallowed.
        /// </summary>
        public void StopPresentation(IRVPresentation presentation, object parameter = null)
        {
            try
            {
                _Controller.StopPresentation(presentation, parameter);
            }
            catch (Exception _Ex)
            {
                RVLogManager.Logger.Error(_Ex.Message);
            }
        }

        public void StopPresentation()
        {
            try
            {
                _Controller.StopPresentation();
            }
            catch (Exception _Ex)
            {
                RVLogManager.Logger.Error(_Ex.Message);
            }
        }

        public void StopAutoSlideShow()
        {
            try
            {
                _Controller.StopAutoSlideShow();
            }
            catch (Exception _Ex)
            {
                RVLogManager.Logger.Error(_Ex.Message);
            }
        }

        #endregion

        #region Display

        /// <summary>
        /// This call has no try/catch, so controller exceptions reach the caller. A null controller
        /// makes the request a silent no-op.
        /// </summary>
        public void PlaySlide(IRVDisplaySlide slide, bool clearSlideLayer, bool bForceDisplay, RenderingMode mode, bool canStopTimer)
        {
            VerifyOutputDeviceRegistration();

            if (_Controller != null)
            {
                _Controller.PlaySlide(slide, clearSlideLayer, bForceDisplay, mode, canStopTimer);
            }
        }

        /// <summary>
        /// Re-registration happens only when an output device exists and is bound to a different
        /// device manager. With no output device, nothing happens.
        /// </summary>
        void VerifyOutputDeviceRegistration()
        {
            if (RVOutputDeviceManager.OutputDevice != null)
            {
                if (RVOutputDeviceManager.OutputDevice.DeviceManager != _DeviceManager)
                {
                    RVOutputDeviceManager.Register(_DeviceManager);
                }
            }
        }

        public void RenderElement(RVDisplayElement element, RenderingMode mode)
        {
        }

        public void UpdateRenderedElement(RVDisplayElement element)
        {
            _RenderingEngine.UpdateRenderedElement(element);
        }

        /// <summary>
        /// The result is whatever the device manager reports for this registration.
        /// </summary>
        public bool RegisterDevice(RVDevice device)
        {
            Int32 _InvalidDeviceCount = _DeviceManager.RegisteredDevices.Count;
            return _DeviceManager.RegisterDevice(device);

        }

        /// <summary>
        /// Returns false, meaning unprocessed, when no controller exists.
        /// </summary>
        public bool ProcessKey(Keys key)
        {
            bool bProcessed = false;
            if (_Controller != null)
            {
                bProcessed = _Controller.ProcessKey(key);
            }

            return bProcessed;
        }

        public bool ClearLayer(LayerType targetLayer)
        {
            bool bProcessed = false;

            // Each branch does the controller-side cleanup for its layer before the rendering
            // engine clears it. All stops the auto slide show, pauses with a null presentation,
            // clears the current and next stage-display slides, and closes PowerPoint. Slide stops
            // the slide show and clears only the current stage-display slide. Audio only pauses.
            // Any other layer goes straight to the rendering engine.
            if (targetLayer == LayerType.All)
            {
                StopAutoSlideShow();
                PausePresentation(null);
                this.ClearStageDisplaySlides(true);
                RVPowerPointController.GetInstance().CloseActivePowerPointPresentation();
            }
            else if (targetLayer == LayerType.Slide)
            {
                StopAutoSlideShow();
                this.ClearStageDisplaySlides(false);
            }
            else if (targetLayer == LayerType.Audio)
            {
                PausePresentation(null);
            }
            _RenderingEngine.ClearLayer(targetLayer);
            return bProcessed;
        }

        /// <summary>
        /// Passing false keeps the upcoming stage-display slide, so only the current one
        /// disappears.
        /// </summary>
        private void ClearStageDisplaySlides(bool isNextSlideCleared)
        {
            var stageDisplaySlidesController = RVStageDisplaySlidesController.GetInstance();
            stageDisplaySlidesController.CurrentSlide = null;
            if (isNextSlideCleared)
                stageDisplaySlidesController.NextSlide = null;
        }
        #endregion

        #region Background Control

        /// <summary>
        /// Background transport calls go straight to the rendering engine, without the
        /// device-registration check used by playback.
        /// </summary>
        public void ForwardBackground()
        {
            _RenderingEngine.ForwardBackground();
        }

        public void RewindBackground()
        {
            _RenderingEngine.RewindBackground();
        }

        public void MoveToStartBackground()
        {
            _RenderingEngine.GotoStartBackground();
        }

        public void MoveToEndBackground()
        {
            _RenderingEngine.GotoEndBackground();
        }

        public void PlayBackground()
        {
            _RenderingEngine.PlayBackground();
        }

        public void PauseBackground()
        {
            _RenderingEngine.PauseBackground();
        }

        #endregion

        #region IRenderEngine Members


        public event SlideRenderedEventHandler RenderedSlideChanged;
        public event Action<MediaInfo> BackgroundVideoUpdated;

        private System.Windows.Forms.Timer _timer;

        private RVPowerPointController _PowerPointController = null;


        #endregion

        public bool IsPlayingSlideShow
        {
            get { return this._Controller.IsPlayingSlideShow; }
        }

        #region IRenderEngine Members

        /// <summary>
        /// The data is stored in the static TransitionManager slot for the item type, so it applies
        /// to every later user of that slot. An unlisted type is ignored.
        /// </summary>
        public void SetTransitionData(TransitionData transitionData, TransitionItemsType itemTypeForTransition)
        {
            switch(itemTypeForTransition)
            {
                case TransitionItemsType.Slide:
                    TransitionManager.SlideTransitionData = transitionData;
                    break;
                case TransitionItemsType.Background:
                    TransitionManager.BackgroundTransitionData = transitionData;
                    break;
                case TransitionItemsType.Prop:
                    TransitionManager.PropTransitionData = transitionData;
                    break;
                case TransitionItemsType.Mask:
                    TransitionManager.MaskTransitionData = transitionData;
                    break;
                case TransitionItemsType.Audio:
                    TransitionManager.AudioTransitionData = transitionData;
                    break;
                case TransitionItemsType.Message:
                    TransitionManager.AnnouncementTransitionData = transitionData;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region IRenderEngine Members

        public void UpdateTelestrator(Canvas canvas, bool isClear)
        {
           this. _RenderingEngine.UpdateTelestrator(canvas,isClear);
        }

        #endregion

        private RVCustomOutputController _CustomOutputController = null;

        #region IRenderEngine Members

        public void RenderElement(RVMediaCue element, RenderingMode mode)
        {
        }

        #endregion

        #region IRenderEngine Members

        /// <summary>
        /// The side outputs are torn down in this order: DVD window hidden, active PowerPoint
        /// presentation closed, DVD viewer closed. The main rendering output and the _playingDVD
        /// flag are left as they are.
        /// </summary>
        public void Close()
        {

            _CustomOutputController.HideDVD();
            RVPowerPointController.GetInstance().CloseActivePowerPointPresentation();
            RVDVDViewer.Close();
        }

        #endregion
        #region IRenderEngine Members


        public void SetCurrentPresentation(IRVPresentation currentPresentation)
        {
            this._Controller.SetCurrentPresentation(currentPresentation);
        }
        public void SetSelectedPresentation(IRVPresentation newSelectedPresentation)
        {
            this._Controller.SetSelectedPresentation(newSelectedPresentation);
        }

        /// <summary>
        /// This goes through a cast to RVController.SetActivePresentationView, unlike its sibling
        /// setters that call IRVController, so it carries the same concrete-type requirement.
        /// </summary>
        public void SetCurrentPresentationView(RVPresentationView currentPresentationView)
        {
            (_Controller as RVController).SetActivePresentationView(currentPresentationView);
        }
        public void SetSelectedPresentationView(RVPresentationView newSelectedPresentationView)
        {
            this._Controller.SetSelectedPresentationView(newSelectedPresentationView);
        }

        #endregion


        #region IRenderEngine Members


        /// <summary>
        /// presentation, assignNextSlide and nextIndex reach the controller unchanged, after the
        /// same registration check as PlaySlide.
        /// </summary>
        public void NextInLinePresentation(IRVPresentation presentation, bool assignNextSlide, int nextIndex)
        {
            VerifyOutputDeviceRegistration();

            if (_Controller != null)
            {
                _Controller.NextInLinePresentation( presentation,assignNextSlide,nextIndex);
            }
        
        }

        #endregion


        #region IRenderEngine Members

        public void DisplayLogo()
        {
            _RenderingEngine.DisplayLogo();
        }

        #endregion


        #region IRenderEngine Members

        public void SetBackgroundPositionInPercent(double percent)
        {
            this._RenderingEngine.SetBackgroundPositionInPercent(percent);
        }

        #endregion

        #region IRenderEngine Members
        /// <summary>
        /// Ignored while output is hidden. Showing a page closes any active PowerPoint presentation
        /// and sets the flag that makes PlayDVD return early until HideWebBrowser or HideOutput
        /// clears it.
        /// </summary>
        public void ShowWebBrowser(Uri uri)
        {
            if (!this.IsOutputShown)
            {
                return;
            }

            this._showingWeb = true;
            this._CustomOutputController.ShowWebBrowser(uri);
            this._PowerPointController.CloseActivePowerPointPresentation();
        }

        public void HideWebBrowser()
        {
            if (!this.IsOutputShown)
            {
                return;
            }

            this._showingWeb = false;
            this._CustomOutputController.HideWebBrowser();
        }
        #endregion


        #region IRenderEngine Members

        /// <summary>
        /// Refused while a web page is shown. The flag is set only after PlayDVD returns, and
        /// HideDVD clears it.
        /// </summary>
        public void PlayDVD(RVDVD dvd)
        {
            if (this._showingWeb)
            {
                return;
            }
            this._CustomOutputController.PlayDVD(dvd);
            this._playingDVD = true;
        }

        /// <summary>
        /// Ignored while output is hidden. Sets _playingDVD so a later hide-then-show of the output
        /// reopens the DVD window.
        /// </summary>
        public void ShowDVD()
        {
            if (!this.IsOutputShown)
            {
                return;
            }
            this._CustomOutputController.ShowDVD();
            this._playingDVD = true;
            this._PowerPointController.CloseActivePowerPointPresentation();
        }

        /// <summary>
        /// Runs even while output is hidden, and clears the flag so ShowOutput will no longer bring
        /// the DVD back.
        /// </summary>
        public void HideDVD()
        {
            this._CustomOutputController.HideDVD();
            this._playingDVD = false;
        }

        /// <summary>
        /// Asks the custom output controller rather than reading _playingDVD, so the answer
        /// reflects the DVD window itself.
        /// </summary>
        public bool IsDVDVisible()
        {
            return this._CustomOutputController.IsDVDVisible();
        }

        #endregion


        #region IRenderEngine Members


        /// <summary>
        /// Does nothing if output is already shown. Otherwise it shows output, redisplays a DVD
        /// that was playing, and then closes any active PowerPoint presentation.
        /// </summary>
        public void ShowOutput()
        {
            if (!this.IsOutputShown)
            {
                this._RenderingEngine.ShowOutput();
                if (this._playingDVD)
                {
                    this._CustomOutputController.ShowDVD();
                }
                this._PowerPointController.CloseActivePowerPointPresentation();
            }
        }

        /// <summary>
        /// Always clears the web flag and hides the browser but leaves _playingDVD set. A later
        /// ShowOutput therefore restores the DVD but not the web page.
        /// </summary>
        public void HideOutput()
        {
            this._showingWeb = false;
            this._CustomOutputController.HideWebBrowser();
            this._RenderingEngine.HideOutput();
            this._PowerPointController.CloseActivePowerPointPresentation();

        }

        #endregion

        #region IRenderEngine Members


        /// <summary>
        /// Returns the state read back from the engine after the toggle. For example, hidden output
        /// leads to ShowOutput, and IsOutputShown then returns true.
        /// </summary>
        public bool ToggleOutput()
        {
            if (!this.IsOutputShown)
            {
                this.ShowOutput();
            }
            else
            {
                this.HideOutput();
            }
            return this.IsOutputShown;
        }

        #endregion
    }
}
