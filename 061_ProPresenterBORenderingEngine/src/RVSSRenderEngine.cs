using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;
using ProPresenter.Model.SSAPI;

namespace ProPresenter.BO.RenderingEngine.Renderer
{
    /// <summary>
    /// The one render engine of the output (ssAPI.dll through SSFunctions). Playback commands go to
    /// the engine; what is shown on which layer is kept here.
    /// </summary>
    public class RVSSRenderEngine
    {
        private static RVSSRenderEngine _instance;
        private IntPtr _cueInspector = IntPtr.Zero;
        private RVMediaCue _backgroundCue;

        private RVSSRenderEngine()
        {
        }

        public static RVSSRenderEngine GetInstance()
        {
            if (_instance == null)
            {
                _instance = new RVSSRenderEngine();
            }
            return _instance;
        }

        /// <summary>The engine if <see cref="GetInstance"/> has made it, else null.</summary>
        public static RVSSRenderEngine Instance
        {
            get { return _instance; }
        }

        /// <summary>Creates the output renderer (ssAPI); false when the video device can't run it.</summary>
        public bool PrepareRenderer()
        {
            return SSHelper.CreateRenderer();
        }

        /// <summary>
        /// Whether the video driver's application options (NVIDIA) still differ from what the
        /// renderer needs: the driver reports a non-zero state for options not yet set. No such
        /// driver (or no ssAPI) means nothing to change.
        /// </summary>
        public bool NeedsDriverOptionsChanged()
        {
            try
            {
                return SSFunctions.GetNvidiaDriverOptionStates() != 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Sets the video driver's options the renderer needs (they apply after a restart).</summary>
        public void ChangeDriverOptions()
        {
            SSFunctions.SetNvidiaDriverOptionStates();
        }

        /// <summary>
        /// The program is ending: no more audio callbacks, and the recording, the cue inspector and
        /// the output are closed.
        /// </summary>
        public void NotifyShutdown()
        {
            ProPresenter.BO.RenderingEngine.Audio.RVAudioManager.NotifyShutdown();
            try
            {
                if (IsRecording())
                {
                    StopRecording();
                }
                StopCueInspector();
                if (OutputShown)
                {
                    HideOutput();
                }
            }
            catch (Exception e)
            {
                ProPresenter.Common.RVLogManager.Logger.Error("Render engine shutdown failed.", e);
            }
        }

        public RVDeviceManager DeviceManager { get; set; }

        public bool OutputShown { get; private set; }

        /// <summary>
        /// Position and duration of the background movie; empty while none plays.
        /// </summary>
        public MediaInfo BackgroundMediaInfo
        {
            get
            {
                MediaInfo info = new MediaInfo();
                if (_backgroundCue != null)
                {
                    info.CurrentMedia = _backgroundCue;
                    info.Duration = TimeSpan.FromSeconds(SSFunctions.GetBackgroundDuration());
                    info.CurrentPosition = TimeSpan.FromSeconds(SSFunctions.GetBackgroundPos());
                }
                return info;
            }
        }

        /// <summary>
        /// Effect pointers of the selected effects, with their option values set.
        /// </summary>
        public static RVSSFXWrapper CreateFXWrapper(IEnumerable<EffectItem> effectItems)
        {
            List<IntPtr> fxPtrs = new List<IntPtr>();
            foreach (EffectItem item in effectItems.Where(x => x.IsSelected))
            {
                IntPtr fx = SSFunctions.GetFXPtr(item.UUID);
                foreach (EffectOption option in item.EffectOptions)
                {
                    SSFunctions.SetFXVarFloatValue(fx, option.Name, new float[] { option.Value, 0, 0, 0 });
                }
                fxPtrs.Add(fx);
            }
            return new RVSSFXWrapper(fxPtrs);
        }

        /// <summary>
        /// Slides, elements, telestrator and logo reach no output here: nothing is drawn.
        /// </summary>
        public void RenderSlide(IRVDisplaySlide slide, bool clearSlideLayer, RenderingMode mode, LayerType layer)
        {
        }

        public void UpdateRenderedElement(RVDisplayElement element)
        {
        }

        public void UpdateTelestrator(Canvas canvas, bool isClear)
        {
        }

        public void DisplayLogo()
        {
        }

        /// <summary>
        /// Raised when the engine asks the telestrator drawing to be cleared.
        /// </summary>
        public event Action ClearTelestratorCallback;

        private bool _telestratorCreated;
        private int _telestratorPreview = -1;
        private bool _isRecording;

        /// <summary>
        /// Marks the telestrator layer as made; a forced call makes it again.
        /// </summary>
        public void CreateOrUpdateTelestratorInternal(bool force)
        {
            if (force || !_telestratorCreated)
            {
                _telestratorCreated = true;
                ClearTelestratorCallback?.Invoke();
            }
        }

        /// <summary>
        /// Shows the output in the given window (the telestrator's preview panel).
        /// </summary>
        public void StartTelestratorWindow(IntPtr hWnd)
        {
            if (_telestratorPreview == -1)
            {
                _telestratorPreview = SSFunctions.CreatePreview(hWnd);
            }
            if (_telestratorPreview != -1)
            {
                SSFunctions.StartPreview(_telestratorPreview);
            }
        }

        public void ResizeTelestratorWindow()
        {
            if (_telestratorPreview != -1)
            {
                SSFunctions.ResizePreview(_telestratorPreview);
            }
        }

        public void StopPreviewWindow(IntPtr hWnd)
        {
            if (_telestratorPreview != -1)
            {
                SSFunctions.StopPreview(_telestratorPreview);
            }
        }

        /// <summary>
        /// The output's size from the display preferences.
        /// </summary>
        public System.Drawing.Size GetOutputSize()
        {
            ProPresenter.BO.Common.Preferences.RVPreferencesDisplay display = ProPresenter.BO.Common.Preferences.RVPreferencesDisplay.GetInstance();
            return new System.Drawing.Size(display.ScreenWidth, display.ScreenHeight);
        }

        /// <summary>
        /// Records the output to a file; a negative status from the engine means no recorder was made.
        /// </summary>
        public void StartRecording(string fileName, int codecType, int width, int height, double fps)
        {
            if (SSFunctions.CreateRecorder(fileName, codecType, width, height, fps) >= 0)
            {
                SSFunctions.StartRecording();
                _isRecording = true;
            }
        }

        public void StopRecording()
        {
            if (_isRecording)
            {
                SSFunctions.StopRecording();
                _isRecording = false;
            }
        }

        public bool IsRecording()
        {
            return _isRecording;
        }

        public void Deprecated_MakeAllDevicesVisible(bool visible)
        {
        }

        /// <summary>
        /// A cue played from the controller becomes the background.
        /// </summary>
        public void PlayMedia(RVMediaCue mediaCue)
        {
            _backgroundCue = mediaCue;
        }

        public void ClearLayer(LayerType layer)
        {
            if (layer == LayerType.All || layer == LayerType.Background)
            {
                _backgroundCue = null;
            }
            if (layer == LayerType.All)
            {
                SSFunctions.ClearAll();
            }
        }

        public void ShowOutput()
        {
            SSFunctions.ShowOutput(1);
            this.OutputShown = true;
        }

        public void HideOutput()
        {
            SSFunctions.ShowOutput(0);
            this.OutputShown = false;
        }

        public void SetAudioLevel(double level)
        {
            SSFunctions.SetAudioLevel((float)level);
        }

        #region Background

        public void PlayBackground() { SSFunctions.PlayBackground(); }
        public void PauseBackground() { SSFunctions.PauseBackground(); }
        public void ForwardBackground() { SSFunctions.FwdBackground(); }
        public void RewindBackground() { SSFunctions.RewindBackground(); }
        public void GotoStartBackground() { SSFunctions.GotoStartBackground(); }
        public void GotoEndBackground() { SSFunctions.GotoEndBackground(); }

        public void SetBackgroundPositionInPercent(double percent)
        {
            SSFunctions.SetBackgroundPos(0, SSFunctions.GetBackgroundDuration() * percent / 100.0);
        }

        #endregion

        #region Cue inspector

        public void StartCueInspector(IntPtr hWnd, int width, int height)
        {
            _cueInspector = SSFunctions.CreateCI(AppDomain.CurrentDomain.BaseDirectory, width, height, hWnd);
            SSFunctions.OpenCI(_cueInspector);
        }

        public void StopCueInspector()
        {
            if (_cueInspector != IntPtr.Zero)
            {
                SSFunctions.CloseCI(_cueInspector);
                SSFunctions.DestroyCI(_cueInspector);
                _cueInspector = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Loads a video cue into the cue inspector, paused; other cues are not shown there.
        /// </summary>
        public bool TriggerCIMedia(RVMediaCue cue)
        {
            if (cue.MediaType != RVDisplayElementType.Video)
            {
                SSFunctions.ClearCI();
                return false;
            }
            backgroundProps props = new backgroundProps();
            props.rate = (float)cue.Rate;
            RVSSFXWrapper fx = CreateFXWrapper(cue.EffectsItems);
            SSFunctions.TriggerCIVideo(cue.MediaPath, 0, 0, props, fx.FXList, 1.0f, 1.0f);
            return true;
        }

        /// <summary>The cue inspector stops drawing while its window is hidden.</summary>
        public void DisableCueInspectorRendering()
        {
            if (_cueInspector != IntPtr.Zero)
                SSFunctions.CloseCI(_cueInspector);
        }

        public void EnableCueInspectorRendering()
        {
            if (_cueInspector != IntPtr.Zero)
                SSFunctions.OpenCI(_cueInspector);
        }

        /// <summary>Adds a newly selected effect to the cue inspector's picture, or removes an unselected one.</summary>
        public void ToggleCIFX(EffectItem item)
        {
            IntPtr fx = GetFXWithOptions(item);
            if (item.IsSelected)
                SSFunctions.AddFXCI(fx);
            else
                SSFunctions.RemoveFXCI(fx);
        }

        /// <summary>Applies changed option values of an effect to the cue inspector.</summary>
        public void UpdateCIFX(EffectItem item)
        {
            SSFunctions.UpdateFXCI(GetFXWithOptions(item));
        }

        /// <summary>A copy of the cue inspector's current picture (32-bit BGRA from the engine); null when it has none.</summary>
        public System.Drawing.Bitmap GetSnapshotCI()
        {
            int width = 0, height = 0;
            IntPtr pixels = SSFunctions.GetSnapshotCI(ref width, ref height);
            if (pixels == IntPtr.Zero || width <= 0 || height <= 0)
                return null;
            using (var view = new System.Drawing.Bitmap(width, height, width * 4, System.Drawing.Imaging.PixelFormat.Format32bppArgb, pixels))
            {
                // The engine owns the pixel memory, so the bitmap returned holds its own copy.
                return new System.Drawing.Bitmap(view);
            }
        }

        private static IntPtr GetFXWithOptions(EffectItem item)
        {
            IntPtr fx = SSFunctions.GetFXPtr(item.UUID);
            foreach (EffectOption option in item.EffectOptions)
            {
                SSFunctions.SetFXVarFloatValue(fx, option.Name, new float[] { option.Value, 0, 0, 0 });
            }
            return fx;
        }

        public int GetFieldModeCI() { return SSFunctions.GetFieldModeCI(); }
        public void PlayBackgroundCI() { SSFunctions.PlayBackgroundCI(); }
        public void PauseBackgroundCI() { SSFunctions.PauseBackgroundCI(); }
        public void StepForwardBackgroundCI() { SSFunctions.StepForwardBackgroundCI(); }
        public void StepBackwardBackgroundCI() { SSFunctions.StepBackwardBackgroundCI(); }
        public void GotoStartBackgroundCI() { SSFunctions.GotoStartBackgroundCI(); }
        public void GotoEndBackgroundCI() { SSFunctions.GotoEndBackgroundCI(); }
        public void SetCIPlayRate(float rate) { SSFunctions.SetPlayRateCI(rate); }

        /// <summary>
        /// Flip mode: bit 0 horizontal, bit 1 vertical.
        /// </summary>
        public void SetCIFlip(bool flipHorizontal, bool flipVertical)
        {
            SSFunctions.ChangeFlipModeCI((flipHorizontal ? 1 : 0) | (flipVertical ? 2 : 0));
        }

        public void SetScaleModeCI(RVScaleBehavior scaleBehavior) { SSFunctions.ChangeScaleModeCI((int)scaleBehavior); }
        public void SetPlacementCI(VallaVelPosition position) { SSFunctions.ChangePlacementCI((int)position); }

        private int _outputPreview = -1;

        /// <summary>Shows the output in the given window (the main window's preview panel).</summary>
        public void SetPreviewWindow(IntPtr hWnd)
        {
            if (_outputPreview == -1)
            {
                _outputPreview = SSFunctions.CreatePreview(hWnd);
            }
            if (_outputPreview != -1)
            {
                SSFunctions.StartPreview(_outputPreview);
            }
        }

        public void ResizePreviewWindow()
        {
            if (_outputPreview != -1)
            {
                SSFunctions.ResizePreview(_outputPreview);
            }
        }

        /// <summary>
        /// The test pattern asked for on the output (0 blend grid, 1 colour bars, 2 focus; -1 none).
        /// The engine's interface has no pattern call, so the choice is only kept here.
        /// </summary>
        public int EdgeBlendPattern { get; private set; } = -1;

        public void DisplayEdgeBlendPattern(int pattern)
        {
            EdgeBlendPattern = pattern;
        }

        /// <summary>Starts/stops the encoded stream of the output that the live stream service sends.</summary>
        public void StartERStream() { SSFunctions.StartERStream(); }
        public void StopERStream() { SSFunctions.StopERStream(); }

        /// <summary>The next encoded frame of the stream (0 when one came within the time-out).</summary>
        public int GetERFrame(ref IntPtr data, ref int length, int timeOut)
        {
            return SSFunctions.GetERFrame(out data, out length, timeOut);
        }

        #endregion
    }
}
