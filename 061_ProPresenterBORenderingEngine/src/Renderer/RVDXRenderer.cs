/*
 * Drives one Direct3D device that composites the current slide's layers, plus an optional demo
 * overlay slide, and presents each frame to every registered rendering panel. RenderSlide and
 * RenderElement change _currentSlide by appending, replacing or removing content. RenderLoop,
 * called repeatedly, refreshes layer frame buffers, draws them in a fixed order inside
 * BeginScene/EndScene and presents the result. A lost device sets _deviceLost; the next RenderLoop
 * or RenderSlide call recreates the device under _lockObject and rebuilds both slides by cloning
 * their display elements. Preference, display-setting and registration events resize the back
 * buffer parameters or create and clear the demo slide, while the static oldTransitionData carries
 * transition settings between text-reveal steps for every instance.
 */
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Controller.PowerPointController;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Renderer.Entities;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;
using ProPresenter.BO.RenderingEngine.Renderer.Interface;
using ProPresenter.BO.RenderingEngine.Renderer.PowerPointRenderer.RVPowerPointAppRenderer;
using ProPresenter.BO.Registration;
using ProPresenter.BO.Registration.Enums;
using ProPresenter.BO.Registration.Modules;
using ProPresenter.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using Color = System.Drawing.Color;

namespace ProPresenter.BO.RenderingEngine.Renderer
{
    /// <summary>
    /// Owns the device, the current and demo slides and the present parameters. Everything that
    /// draws goes through RenderLoop, and everything that changes slide content goes through
    /// RenderSlide, RenderElement or ClearLayer.
    /// </summary>
    internal class RVDXRenderer : IRVRenderer
    {
        #region Events

        /// <summary>
        /// Raised by _device_DeviceLost, including when a screen size preference change forces a
        /// rebuild.
        /// </summary>
        public event Action DeviceLost;
        /// <summary>
        /// Forwarded from the device's own DeviceReset event, which CreateDevice hooks up.
        /// </summary>
        public event Action DeviceReset;
        /// <summary>
        /// Raised by AttemptRecovery with the new device, before the slides are rebuilt on it, so
        /// listeners can bind to the new device first.
        /// </summary>
        public event Action<Device> DeviceRecreated;
        /// <summary>
        /// Raised on the WPF dispatcher by RVDXRenderer_VideoFrameChanged, or directly on the
        /// caller's thread by ResetBackgroundDuration.
        /// </summary>
        public event Action<MediaInfo> BackgroundVideoUpdated;
        /// <summary>
        /// Raised only when MasterVolume accepts a new value in the range 0 to 100.
        /// </summary>
        public event Action MasterVolumeChanged;

		#endregion Events

		#region Fields

        /// <summary>
        /// Direct3D result code named by the constant. RecreateDevice keeps polling
        /// CheckCooperativeLevel until the device reports this code.
        /// </summary>
        private const int D3DERR_DEVICENOTRESET = -2005530519;

		private Device _device;
        private PresentParameters _param;
        /// <summary>
        /// Re-entry guard for RenderLoop. If a frame is still being drawn when the next call
        /// arrives, that call skips drawing instead of waiting.
        /// </summary>
        private volatile bool _beingRender = false;
        /// <summary>
        /// Supplies the registered devices, keyed by their host control. RenderLoop presents to
        /// them and RecreateDevice picks the preview one from them.
        /// </summary>
        private RVDeviceManager _deviceManager;
        /// <summary>
        /// Set by the device-lost handler and by a DeviceLostException in RenderLoop. Cleared only
        /// in AttemptRecovery. Callers read it outside _lockObject and read it again inside.
        /// </summary>
        private bool _deviceLost;
        private RESlide _currentSlide = null;
        /// <summary>
        /// Overlay slide that exists only in demo mode. Only its Message layer is updated and drawn
        /// each frame.
        /// </summary>
        private RESlide _demoSlide = null;
        /// <summary>
        /// Stops concurrent RecreateDevice calls. Only the call that set it to true resets it.
        /// </summary>
        private volatile bool _creationIsInProcess = false;
        /// <summary>
        /// Serializes device recovery and recreation. Drawing itself locks on the device object.
        /// </summary>
        private object _lockObject = new object();
        /// <summary>
        /// Static, so every renderer instance shares it. It holds the transition that was active
        /// before a text reveal began, so that leaving the reveal or clearing the Slide layer can
        /// restore it.
        /// </summary>
        private static TransitionData oldTransitionData;
        private int _frameCount;
        private RVAudioDeviceInfo _selectedAudioOutputDevice;
        /// <summary>
        /// Disposed and set to null by ResetGeneralResources after device creation or recovery,
        /// because a Direct3D font belongs to the device that made it.
        /// </summary>
        private Microsoft.DirectX.Direct3D.Font _drawFont;
        private Stopwatch _stopwatch = new Stopwatch();
        private double _masterVolume = 100;
        public double _lastFPS;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// Initialize runs first, so _param and the message window exist before the rendering
        /// controller is given this renderer.
        /// </summary>
        internal RVDXRenderer()
        {
            this.Initialize();
            this.RenderingController = new RVDXRenderingController(this);
        }

        #endregion Constructor

        #region Properties

        public RVAudioDeviceInfo SelectedAudioOutputDevice
        {
            get
            {
                return _selectedAudioOutputDevice;
            }
            set
            {
                // PropertyChanged is raised on every assignment, even when the value is the same.
                _selectedAudioOutputDevice = value;
                OnPropertyChanged("SelectedAudioOutputDevice");
            }
        }

        internal static bool IsBusy { get; set; }

        /// <summary>
        /// Read-only view of _deviceLost for other classes in the assembly.
        /// </summary>
        internal bool IsDeviceLost { get { return _deviceLost; } }

        internal RVDXRenderingController RenderingController { get; private set; }
        public RVDeviceManager DeviceManager { get { return _deviceManager; } set { _deviceManager = value; } }
        public Device Device { get { return _device; } }
        internal Rectangle DisplayBounds { get; set; }
        private Color BackgroundColor { get; set; }

        public bool UseTransition { get; set; }
        public bool UseMultiScreen { get; set; }

        /// <summary>
        /// Static, so all instances share one hidden window. Initialize creates it on first use and
        /// gives it a handle.
        /// </summary>
        public static MessageHandlerWindow MessageHandler { get; private set; }

        /// <summary>
        /// Property representing Master Volume of the system
        /// </summary>
        public double MasterVolume
        {
            get
            {
                return _masterVolume;
            }
            set
            {
                // Assigning the current value does nothing, and so does a value outside 0 to 100.
                // For example, setting 150 leaves the volume unchanged and raises no
                // MasterVolumeChanged.
                if (_masterVolume != value)
                {
                    if (value >= 0 && value <= 100)
                    {
                        _masterVolume = value;
                        if (MasterVolumeChanged != null)
                        {
                            MasterVolumeChanged();
                        }
                    }
                }
            }
        }

		#endregion Properties

		#region Initialize

		/// <summary>
		/// One-time setup called from the constructor: message window, default flags, present
		/// parameters, and subscriptions to display and preference changes.
		/// </summary>
		private void Initialize()
        {
            // Turns off WinForms cross-thread checking for the whole process, so rendering panels
            // touched from the render thread do not throw.
            Control.CheckForIllegalCrossThreadCalls = false;
            if (MessageHandler == null)
            {
                MessageHandler = new MessageHandlerWindow();
            }

            // The window is created with a default CreateParams the first time, so it has a native
            // handle that can receive messages.
            if (MessageHandler.Handle == IntPtr.Zero)
            {
                CreateParams cp = new CreateParams();
                MessageHandler.CreateHandle(cp);
            }

            this.UseTransition = true;
            this.UseMultiScreen = true;


            // Fills _param with every setting except the back buffer size, which CreateDevice sets
            // from the preferences.
            this.InitializeParameter();

            // Turns off Managed DirectX's automatic event wiring, so device loss is picked up
            // through the DeviceLost handler hooked in CreateDevice and through the exceptions
            // caught in RenderLoop.
            Device.IsUsingEventHandlers = false;

            Microsoft.Win32.SystemEvents.DisplaySettingsChanged += SystemEvents_DisplaySettingsChanged;


            RVPreferencesDisplay displayPreference = RVPreferences.GetInstance().Display;
            // Clear colour for every frame, used by BeginDevice. It is kept in step with the
            // ScreenColor preference by DisplayPrefs_PropertyChanged.
            this.BackgroundColor = RVInterop.ConvertMediaColorToDrawingColor(displayPreference.ScreenColor);
            displayPreference.PropertyChanged += DisplayPrefs_PropertyChanged;
        }

        /// <summary>
        /// Reacts to display preference changes. A new screen colour only changes the clear colour.
        /// A new screen width or height writes the back buffer size and then marks the device as
        /// lost, so the next RenderLoop or RenderSlide call rebuilds it.
        /// </summary>
        private void DisplayPrefs_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "ScreenColor":
                    {
                        RVPreferencesDisplay displayPreference = sender as RVPreferencesDisplay;
                        this.BackgroundColor = RVInterop.ConvertMediaColorToDrawingColor(displayPreference.ScreenColor);
                        break;
                    }
                case "ScreenWidth":
                case "ScreenHeight":
                    {
                        RVPreferencesDisplay displayPref = sender as RVPreferencesDisplay;
                        this._param.BackBufferWidth = displayPref.ScreenWidth;
                        this._param.BackBufferHeight = displayPref.ScreenHeight;

                        // Calling the lost handler directly with null arguments sets _deviceLost
                        // and raises DeviceLost, the same as a real device loss.
                        _device_DeviceLost(null, null);
                        break;
                    }
            }
        }
        /// <summary>
        /// Asks every layer of the current slide, and every layer of the demo slide, to refresh its
        /// textures. Either slide may be null, and a null slide is skipped.
        /// </summary>
        public void UpdateTextures()
        {
            if (_currentSlide != null)
            {
                foreach (RELayer layer in _currentSlide.LayersCollection.Values)
                {
                    layer.UpdateTextures();
                }
            }

            if (_demoSlide != null)
            {
                foreach (RELayer layer in _demoSlide.LayersCollection.Values)
                {
                    layer.UpdateTextures();
                }
            }
        }

        #endregion Initialize

        #region DirectX Methods

        /// <summary>
        /// Called once per frame. It recovers a lost device if needed, then draws and presents. A
        /// failed recovery returns at once, and the next call tries again.
        /// </summary>
        public void RenderLoop()
        {
            if (_deviceLost)
            {
                // The flag is checked again inside the lock, so only one thread recovers the
                // device. A thread that waited on the lock finds the flag already cleared and goes
                // on to draw.
                lock (_lockObject)
                {
                    //Only enter again if device is still not ready
                    if (_deviceLost)
                    {
                        if (!AttemptRecovery())
                        {
                            return;
                        }
                    }
                }
            }

            // Skips the frame when the previous call is still drawing or when no device could be
            // created.
            if (!_beingRender && _device != null)
            {
                _beingRender = true;
                try
                {
                    // Locking the device object keeps other code that locks it from touching the
                    // device during update, draw and present.
                    lock (_device)
                    {
                        // First pass: frame buffers are built with corner pinning applied.
                        this.UpdateSlideLayers(true);

                        this.DrawSlideLayers();

                        // Without corner pinning, the single frame drawn above is presented to
                        // every valid panel whose handle exists.
                        if (!RVPreferencesDisplay.GetInstance().IsCornerPinningEnabled)
                        {
                            foreach (Control mapKey in this._deviceManager.RegisteredDevices.Keys)
                            {
                                RVDevice rvDevice = this._deviceManager.RegisteredDevices[mapKey];
                                if (rvDevice.IsValid)
                                {
                                    Panel renderingControl = rvDevice.RenderingControl;
                                    if (renderingControl != null && renderingControl.IsHandleCreated)
                                    {
                                        _device.Present(renderingControl);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With corner pinning on, non-preview valid panels get the pinned
                            // frame. Any device that is a preview or not valid sets this flag. For
                            // example, one output plus one preview makes the scene draw twice in
                            // one loop.
                            bool containAValidDevice = false;
                            foreach (Control mapKey in this._deviceManager.RegisteredDevices.Keys)
                            {
                                RVDevice rvDevice = this._deviceManager.RegisteredDevices[mapKey];
                                if (!rvDevice.IsPreview && rvDevice.IsValid)
                                {
                                    Panel renderingControl = rvDevice.RenderingControl;
                                    if (renderingControl != null && renderingControl.IsHandleCreated)
                                    {
                                        _device.Present(renderingControl);
                                    }
                                }
                                else
                                {
                                    containAValidDevice = true;
                                }
                            }

                            if (containAValidDevice)
                            {
                                // Second pass: buffers are rebuilt without corner pinning and
                                // redrawn. The result goes only to valid preview panels.
                                this.UpdateSlideLayers(false);

                                this.DrawSlideLayers();
                                foreach (Control mapKey in this._deviceManager.RegisteredDevices.Keys)
                                {
                                    RVDevice rvDevice = this._deviceManager.RegisteredDevices[mapKey];
                                    if (rvDevice.IsPreview && rvDevice.IsValid)
                                    {
                                        Panel renderingControl = rvDevice.RenderingControl;
                                        if (renderingControl != null && renderingControl.IsHandleCreated)
                                        {
                                            _device.Present(renderingControl);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (DeviceLostException)
                {
                    // The flag makes the next RenderLoop or RenderSlide call attempt recovery.
                    // Every other exception is swallowed, so one bad frame does not stop later
                    // calls.
                    this._deviceLost = true;
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Always released, even after an exception, so the next frame can draw.
                    _beingRender = false;
                }
            }
        }

        /// <summary>
        /// Drops the cached font. Dispose errors are ignored and the field is always set to null,
        /// so a font from an old device is never reused.
        /// </summary>
        private void ResetGeneralResources()
        {
            if (_drawFont != null)
            {
                try
                {
                    _drawFont.Dispose();
                }
                catch
                {
                }
                finally
                {
                    _drawFont = null;
                }
            }
        }

        /// <summary>
        /// Draws one full scene. Later layers draw over earlier ones: fill, live video and
        /// background go through the stencil passes, then slide, prop, message and DVD, then the
        /// demo message, and the mask last so it covers everything, the demo text included.
        /// </summary>
        private void DrawSlideLayers()
        {
            this.BeginDevice();

            this.RenderLayerWithAdditiveBlend(LayerType.SlideFill);

            this.RenderLayerWithAdditiveBlend(LayerType.LiveVideo);

            this.RenderLayerWithAdditiveBlend(LayerType.Background);

            this.RenderSlideLayer(_currentSlide, LayerType.Slide, true);
            this.RenderSlideLayer(_currentSlide, LayerType.Prop, true);
            this.RenderSlideLayer(_currentSlide, LayerType.Message, true);
            this.RenderSlideLayer(_currentSlide, LayerType.Dvd, true);

            this.RenderSlideLayer(_demoSlide, LayerType.Message, true);
            this.RenderSlideLayer(_currentSlide, LayerType.Mask, true);
            this.EndDevice();
        }

        /// <summary>
        /// Refreshes each layer's frame buffer before drawing. The flag chooses whether corner
        /// pinning is applied. The demo slide must contain a Message layer, because it is looked up
        /// directly.
        /// </summary>
        private void UpdateSlideLayers(bool applyCornerPinning)
        {
            if (_currentSlide != null)
            {
                foreach (RELayer layer in _currentSlide.LayersCollection.Values)
                {
                    layer.UpdateFrameBuffer(applyCornerPinning);
                }
            }

            if (_demoSlide != null)
            {
                // Only the demo slide's Message layer is refreshed, which matches the single demo
                // layer DrawSlideLayers draws.
                _demoSlide.LayersCollection[LayerType.Message].UpdateFrameBuffer(applyCornerPinning);
            }
        }

        /// <summary>
        /// Draws the layer twice. The first pass writes no colour and only marks covered pixels in
        /// the stencil. The second pass draws colour only where the stencil was marked. The stencil
        /// is then cleared for the next layer.
        /// </summary>
        private void RenderLayerWithAdditiveBlend(LayerType layerType)
        {
            this.InitializeStencil();
            this.RenderSlideLayer(_currentSlide, layerType, true);

            this.ApplyStencil();
            this.RenderSlideLayer(_currentSlide, layerType, true);

            _device.RenderState.StencilFunction = Compare.NotEqual;
            this.ApplyClearStencil();
        }

        /// <summary>
        /// Clears the stencil to 0. Every pixel drawn next writes 1 into it, because the test is
        /// Always and the pass operation is Replace with reference 1. Colour writes and depth
        /// testing are off, so only the stencil changes. With the alpha test from CreateDevice,
        /// only pixels with alpha above 0 get marked.
        /// </summary>
        private void InitializeStencil()
        {
            this._device.Clear(ClearFlags.Stencil, Color.Black, 0f, 0);

            this._device.RenderState.StencilEnable = true;
            this._device.RenderState.ReferenceStencil = 1;
            this._device.RenderState.StencilFunction = Compare.Always;
            this._device.RenderState.StencilPass = StencilOperation.Replace;

            this._device.RenderState.ZBufferEnable = false;
            this._device.RenderState.ColorWriteEnable = 0;
        }

        /// <summary>
        /// Turns colour and depth back on and draws only where the stencil equals the reference 1
        /// written by the first pass. Keep leaves the stencil as it is.
        /// </summary>
        private void ApplyStencil()
        {
            this._device.RenderState.StencilPass = StencilOperation.Keep;

            this._device.RenderState.ZBufferEnable = true;
            this._device.RenderState.ColorWriteEnable = ColorWriteEnable.Red | ColorWriteEnable.Green | ColorWriteEnable.Blue | ColorWriteEnable.Alpha;

            this._device.RenderState.StencilFunction = Compare.Equal;
        }

        /// <summary>
        /// Resets the stencil to 0 and the test to Always. Stencil stays enabled, but with Always
        /// and Keep the later layers draw unaffected by it.
        /// </summary>
        private void ApplyClearStencil()
        {
            this._device.Clear(ClearFlags.Stencil, Color.Black, 0f, 0);

            this._device.RenderState.StencilFunction = Compare.Always;
        }

        /// <summary>
        /// Returns true only when a new device exists. It then raises DeviceRecreated, clears the
        /// lost flag, rebuilds both slides on the new device and drops the old font. On failure the
        /// flag stays set, so callers try again later.
        /// </summary>
        private bool AttemptRecovery()
        {
            bool restored = false;

            if (RecreateDevice() && Device != null)
            {
                if (DeviceRecreated != null)
                {
                    DeviceRecreated(this.Device);
                }

                restored = true;
                _deviceLost = false;

                _currentSlide = ResetCurrentSlide(_currentSlide);
                _demoSlide = ResetCurrentSlide(_demoSlide);

                ResetGeneralResources();
            }

            return restored;
        }

        /// <summary>
        /// Builds a fresh slide for this renderer and clones, through CloneForNewDevice, every
        /// element in each non-empty layer's current drawing buffer into the layer of the same
        /// type. The old slide is then disposed. A null input gives null.
        /// </summary>
        private RESlide ResetCurrentSlide(RESlide slideToRecover)
        {
            if (slideToRecover != null)
            {
                RESlide slide = new RESlide(this);

                foreach (RELayer rLayer in slideToRecover.LayersCollection.Values)
                {
                    if (rLayer.Count > 0)
                    {
                        foreach (REDisplayElement dElement in rLayer.CurrentDrawingBuffer)
                        {
                            slide.LayersCollection[rLayer.Type].AddNewItem(dElement.CloneForNewDevice());
                        }
                    }
                }

                slideToRecover.Dispose();

                return slide;
            }
            return null;
        }

        /// <summary>
        /// Starts the scene and clears colour, depth to 1.0 and stencil to 0, using
        /// BackgroundColor. If either call fails, EndDevice runs so the scene is not left open.
        /// </summary>
        private void BeginDevice()
        {
            try
            {
                this._device.BeginScene();
                this._device.Clear(ClearFlags.Target | ClearFlags.ZBuffer | ClearFlags.Stencil, this.BackgroundColor, 1.0f, 0);
            }
            catch (Exception)
            {
                this.EndDevice();
            }
        }

        /// <summary>
        /// Errors are logged, not thrown, so RenderLoop still reaches Present after a failed scene.
        /// </summary>
        private void EndDevice()
        {
            try
            {
                this._device.EndScene();
            }
            catch (Exception exception)
            {
                RVLogManager.Logger.Error(exception.ToString());
            }
        }

        /// <summary>
        /// Draws one layer. Nothing is drawn when the slide is null or when the static
        /// RESlide.AnySlideIssue() reports true. The layer type must be a key in the slide's
        /// collection.
        /// </summary>
        private void RenderSlideLayer(RESlide slide, LayerType layerType, bool enableTransition)
        {
            if (slide != null && !RESlide.AnySlideIssue())
            {
                slide.LayersCollection[layerType].Draw();
            }
        }

        /// <summary>
        /// Web slides turn the browser on with their source, unless the mode is Remove. Every other
        /// slide type turns the browser off.
        /// </summary>
        private void ValidateForSlideType(IRVDisplaySlide slideToDisplay, RenderingMode mode)
        {
            RVSlideType rVSlideType = slideToDisplay.Type;

            if (rVSlideType == RVSlideType.WebSlide)
            {
                if (mode == RenderingMode.Remove)
                {
                    _deviceManager.SwitchBrowser(false);
                }
                else
                {
                    RVWebSlide slide = slideToDisplay as RVWebSlide;
                    _deviceManager.SwitchBrowser(true, slide.WebSource);
                }
            }
            else // if there is any active web slide going on, kill it.
            {
                this._deviceManager.SwitchBrowser(false);
            }
        }

        /// <summary>
        /// With no current slide this behaves like RenderNewSlide. Otherwise the incoming slide is
        /// built into a temporary slide, and its elements are appended to the current slide.
        /// </summary>
        private void AppendSlidesInCurrentSlide(IRVDisplaySlide newRVSlide)
        {
            if (_currentSlide == null)
            {
                this.RenderNewSlide(newRVSlide);
            }
            else
            {
                RESlide tempSlide = new RESlide(this);
                tempSlide.CreateSlide(newRVSlide);

                if (_currentSlide.ParentProSlide != null)
                {
                    RVSlideType localSlideType = _currentSlide.ParentProSlide.Type;
                }

                _currentSlide.AppendDisplayElements(tempSlide);
            }
        }

        internal RESlide GetCurrentSlide()
        {
            return _currentSlide;
        }

        /// <summary>
        /// Starts the rendering controller, then builds the slide, starts its transition and marks
        /// it as drawing. Multi-screen state is reset before the slide becomes _currentSlide.
        /// </summary>
        private void RenderNewSlide(IRVDisplaySlide newRVSlide)
        {
            this.RenderingController.Start();
            RESlide slide = new RESlide(this);
            slide.CreateSlide(newRVSlide);
            slide.StartTransition();
            slide.IsDrawingSlide = true;

            if (this.UseMultiScreen)
            {
                MultiScreenTemplateViewGenrator.ResetForCurrentSlide();
            }


            this._currentSlide = slide;
            // A reveal slide always starts again from its first step when it is first shown.
            if (newRVSlide != null && newRVSlide.IsTextRevealOn)
            {
                newRVSlide.CurrentRevealIndex = 0;
            }
            // The slide is recorded as the parent only when it put something on the Slide layer. A
            // slide that filled only other layers leaves ParentProSlide as created.
            if (slide.LayersCollection[LayerType.Slide].Count > 0)
            {
                _currentSlide.ParentProSlide = newRVSlide;
            }
        }

        /// <summary>
        /// Replacing current slide with new one as per the flag "clearSlideLayer"
        /// </summary>
        /// <param name="newRVSlide">provided slide</param>
        /// <param name="clearSlideLayer">true if need to clear slide layer before re-placing with new one</param>
        private void ReplaceCurrentSlideWithNew(IRVDisplaySlide newRVSlide, bool clearSlideLayer)
        {
            //Initialize fresh slide with coming displyElements after clearing exsited one in case of clearSlideLayer is true.
            if (this._currentSlide == null)
            {
                // First slide path: it is built as a new slide. For text reveal, the transition to
                // restore later is saved.
                this.RenderNewSlide(newRVSlide);

                //Tranistion data for reveal.
                if (newRVSlide.IsTextRevealOn)
                {
                    // Casts to RVDisplaySlide. An Unspecified transition means the global slide
                    // transition is saved. Otherwise the slide's own data is saved, which is null
                    // when the slide has none.
                    if ((newRVSlide as RVDisplaySlide).TransitionData != null && (newRVSlide as RVDisplaySlide).TransitionData.TransitionType == EffectType.Unspecified)
                    {
                        oldTransitionData = TransitionManager.SlideTransitionData;
                    }
                    else
                    {
                        oldTransitionData = (newRVSlide as RVDisplaySlide).TransitionData;
                    }
                }
            }
            else
            {
                // Leaving a reveal for a normal slide puts the saved transition back on the Slide
                // layer and its temporary layers, then forgets it, so the normal slide transitions
                // as before the reveal.
                if (!newRVSlide.IsTextRevealOn && oldTransitionData != null)
                {
                    this._currentSlide.LayersCollection[LayerType.Slide].TransitionData = oldTransitionData;

                    //Transition duration need to be updated for temp layers as well
                    _currentSlide.LayersCollection[LayerType.Slide].ChangeTransitionDataForTemporarylayers(oldTransitionData);
                    oldTransitionData = null;
                }
                else if (newRVSlide.IsTextRevealOn && newRVSlide.NumberOfTotalRevealCount > 0 && newRVSlide.CurrentRevealIndex >= newRVSlide.NumberOfTotalRevealCount)
                {
                    return;
                }

                // The temporary slide only carries the new elements into ResetDisplayElements. It
                // is disposed once they have been handed over.
                using (RESlide tempSlide = new RESlide(this))
                {
                    tempSlide.CreateSlide(newRVSlide);

                    // The condition is set before ResetDisplayElements so the outgoing Slide and
                    // SlideFill content uses it. True gives Always, false gives IfPresentInNext.
                    if (clearSlideLayer)
                    {
                        this._currentSlide.LayersCollection[LayerType.Slide].TransitCondition = TransitionConditionType.Always;
                        this._currentSlide.LayersCollection[LayerType.SlideFill].TransitCondition = TransitionConditionType.Always;
                    }
                    else
                    {
                        this._currentSlide.LayersCollection[LayerType.Slide].TransitCondition = TransitionConditionType.IfPresentInNext;
                        this._currentSlide.LayersCollection[LayerType.SlideFill].TransitCondition = TransitionConditionType.IfPresentInNext;
                    }

                    //Tranistion data for reveal.
                    if (newRVSlide.IsTextRevealOn)
                    {
                        // Same rule as the first-slide path: the reveal restarts at step 0 and the
                        // transition to restore is recorded.
                        newRVSlide.CurrentRevealIndex = 0;

                        if ((newRVSlide as RVDisplaySlide).TransitionData != null && (newRVSlide as RVDisplaySlide).TransitionData.TransitionType == EffectType.Unspecified)
                        {
                            oldTransitionData = TransitionManager.SlideTransitionData;
                        }
                        else
                        {
                            oldTransitionData = (newRVSlide as RVDisplaySlide).TransitionData;
                        }
                    }

                    // A new presentation slide becomes the parent. The previous parent's reveal
                    // index is reset first, so going back to it starts its reveal again.
                    if (newRVSlide.SlideType == RVDisplaySlideType.PresentationSlide)
                    {
                        if (_currentSlide.ParentProSlide != null)
                        {
                            _currentSlide.ParentProSlide.CurrentRevealIndex = 0;
                        }
                        _currentSlide.ParentProSlide = newRVSlide;
                    }

                    // Whichever slide is now the parent has IsRevealStarted cleared. The cast
                    // assumes the parent is an RVDisplaySlide.
                    if (_currentSlide.ParentProSlide != null)
                    {
                        (_currentSlide.ParentProSlide as RVDisplaySlide).IsRevealStarted = false;
                    }

                    this._currentSlide.ResetDisplayElements(tempSlide);
                }
            }
        }

        /// <summary>
        /// Gives the Slide layer and its temporary layers the no-effect transition built by
        /// GetTransitionDataForReveal.
        /// </summary>
        private void ChangeTransitionDataForTextReveal()
        {
            TransitionData transitionData = GetTransitionDataForReveal();
            this._currentSlide.LayersCollection[LayerType.Slide].TransitionData = transitionData;

            //Transition duration need to be updated for temp layers as well
            _currentSlide.LayersCollection[LayerType.Slide].ChangeTransitionDataForTemporarylayers(transitionData);
        }

        /// <summary>
        /// Returns a new TransitionData with type None, so reveal steps appear without an effect
        /// but keep the saved duration. If nothing is saved yet, it first saves the slide's
        /// transition, or the global one, in the static field. For example, saved data of type
        /// Unspecified gives duration 5, and saved data of another type with duration 2 gives None
        /// with duration 2.
        /// </summary>
        public static TransitionData GetTransitionDataForReveal(IRVDisplaySlide slide = null)
        {
            TransitionData clonedTransitionData = new TransitionData();
            clonedTransitionData.TransitionType = EffectType.None;

            if (oldTransitionData == null)
            {
                if (slide != null)
                {
                    oldTransitionData = (slide as RVDisplaySlide).TransitionData;
                }
                else
                {
                    oldTransitionData = TransitionManager.SlideTransitionData;
                }
            }

            if (oldTransitionData.TransitionType == EffectType.Unspecified)
            {
                clonedTransitionData.Duration = 5;
            }
            else
            {
                clonedTransitionData.Duration = oldTransitionData.Duration;
            }

            return clonedTransitionData;
        }

        private void RemoveSlideItemFromCurrentSlide(IRVDisplaySlide newRVSlide)
        {
            // Every LayerType value except the All and Any markers.
            var layers = System.Enum.GetValues(typeof(LayerType)).Cast<LayerType>().Where(layerType => layerType != LayerType.All && layerType != LayerType.Any);
            foreach (LayerType layerType in layers)
            {
            }

            if (_currentSlide != null && _currentSlide.ParentProSlide != null)
            {
                RVSlideType localSlideType = _currentSlide.ParentProSlide.Type;
            }
        }

        /// <summary>
        /// Re-applies demo mode whenever the registration service reports a change.
        /// </summary>
        void RegistrationServices_DemoModeChanged(object sender, EventArgs e)
        {
            RVRegistrationServices registrationService = RVRegistrationServices.GetInstance();
            SetApplicationMode(registrationService.IsDemoMode);
        }

        /// <summary>
        /// Each module in Demo status of the five listed types goes to SetApplicationDemoModules.
        /// When no module is in Demo status, the overall demo flag decides instead.
        /// </summary>
        void RegistrationServices_DemoModuleChanged(object sender, EventArgs e)
        {
            RVRegistrationServices registrationService = RVRegistrationServices.GetInstance();

            if (registrationService.IsDemoModuleActivate)
            {
                var demoModule = registrationService.AllModules.
                    Where(modules => modules.RegistrationStatus == RVRegistrationStatus.Demo).ToList();

                foreach (IRVProPresenterModule module in demoModule)
                {
                    switch (module.Type)
                    {
                        case RVProPresenterModuleType.LicenseProPresenterCore:
                        case RVProPresenterModuleType.LicenseProPresenterScreenMessages:
                        case RVProPresenterModuleType.LicenseProPresenterSongsScripture:
                        case RVProPresenterModuleType.LicenseProPresenterVideoMedia:
                        case RVProPresenterModuleType.LicenseProPresenterWebPresentations:
                            SetApplicationDemoModules(module.Type);
                            break;
                    }
                }
            }

            if (registrationService.AllModules.
                    Where(modules => modules.RegistrationStatus == RVRegistrationStatus.Demo).ToList().Count == 0)
            {
                SetApplicationMode(registrationService.IsDemoMode);
            }
        }

        /// <summary>
        /// Only copies the output screen size into _param. The running device keeps its back
        /// buffer, and no recovery is triggered here.
        /// </summary>
        private void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
        {
            RVPreferencesDisplay display = RVPreferencesDisplay.GetInstance();
            if (display != null)
            {
                this._param.BackBufferWidth = display.OutputScreenWidth;
                this._param.BackBufferHeight = display.OutputScreenHeight;
            }
        }

        /// <summary>
        /// Intrensic method to render slide
        /// </summary>
        /// <param name="slideToDisplay"></param>
        /// <param name="mode"></param>
        public void RenderSlide(IRVDisplaySlide slideToDisplay, bool clearSlideLayer, RenderingMode mode)
        {
            // Recovers a lost device before changing content so slides are built on the new
            // device. The result is not checked, and the slide is processed either way.
            if (_deviceLost)
            {
                lock (_lockObject)
                {
                    if (_deviceLost)
                    {
                        AttemptRecovery();
                    }
                }
            }

            // Multiscreen
            if (this.UseMultiScreen)
            {
                // Multi-screen template slides are built from the incoming slide before it is
                // validated and rendered.
                MultiScreenTemplateViewGenrator.CreateMultiScreenTemplateSlide(this, slideToDisplay);
            }
            ValidateForSlideType(slideToDisplay, mode);

            // Adding a shape with background color when we use background color.
            bool useBackgroundColor = false;
            // Only Replace adds a background colour. The slide, its presentation, or the Twitter
            // slide type can ask for it.
            if (mode == RenderingMode.Replace)
            {
                if (slideToDisplay.UseBackgroundColor ||
                    slideToDisplay.SlideType == RVDisplaySlideType.TwitterSlide ||
                    (slideToDisplay.Presentation != null &&
                    slideToDisplay.Presentation.UseBackgroundColor))
                {
                    useBackgroundColor = true;
                }

                if (useBackgroundColor)
                {
                    // The fill shape is inserted into the source slide only while the slide is
                    // being built below. It is taken out again after the switch, so the stored
                    // slide ends up as it was.
                    AddShapeForBackgroundColor(slideToDisplay);
                }
            }

            // Append adds to the current slide, Replace swaps its content, and Remove goes to
            // RemoveSlideItemFromCurrentSlide. Any other mode changes nothing here.
            switch (mode)
            {
                case RenderingMode.Append:
                    this.AppendSlidesInCurrentSlide(slideToDisplay);
                    break;

                case RenderingMode.Replace:
                    this.ReplaceCurrentSlideWithNew(slideToDisplay, clearSlideLayer);
                    break;

                case RenderingMode.Remove:
                    this.RemoveSlideItemFromCurrentSlide(slideToDisplay);
                    break;
            }

            if (useBackgroundColor)
            {
                RemoveBackgroundColorShape(slideToDisplay);
            }
        }

        /// <summary>
        /// Removes the first SlideFill element, which is the shape AddShapeForBackgroundColor
        /// inserted at index 0. First throws if no such element exists. The presentation's IsDirty
        /// flag is saved and put back so the temporary edit does not mark it changed.
        /// </summary>
        private static void RemoveBackgroundColorShape(IRVDisplaySlide slideToDisplay)
        {
            // Remove element from the displayelements. for the shape. So next time it wont try to render it.
            RVDisplayElement removeElement = slideToDisplay.DisplayElements.First((RVDisplayElement ele) => ele.TargetLayer == LayerType.SlideFill);
            bool isPresentationDirty = false;
            // isDirty was getting true if we added background color shape. hence setting
            // again based on the earlier state.
            if (slideToDisplay.Presentation != null)
            {
                isPresentationDirty = slideToDisplay.Presentation.IsDirty;
            }
            // The removal is wrapped in the same Freeze and Release pair used when the shape was
            // added.
            slideToDisplay.FreezeUndoRedoProperty("DisplayElements");
            slideToDisplay.DisplayElements.Remove(removeElement);
            slideToDisplay.ReleaseUndoRedoPropertyProperty("DisplayElements");

            if (slideToDisplay.Presentation != null)
            {
                slideToDisplay.Presentation.IsDirty = isPresentationDirty;
            }
        }

        /// <summary>
        /// Builds a borderless rectangle the size of the slide, filled with the slide's background
        /// colour, for the SlideFill layer. It is inserted first in DisplayElements, and the
        /// presentation's IsDirty flag is kept as it was.
        /// </summary>
        private static void AddShapeForBackgroundColor(IRVDisplaySlide slideToDisplay)
        {
            // add one more display element. (shape.)
            RVShape shape = new RVShape();
            bool isPresentationDirty = false;
            Color color = slideToDisplay.GetBackgroundColor();
            shape.Position.Height = slideToDisplay.Height;
            shape.Position.Width = slideToDisplay.Width;
            // Width and height are truncated to whole pixels. For example, 1920.6 by 1080 becomes
            // a 1920 by 1080 rectangle.
            shape.Position.CurrentResolution =
                new Rectangle(0, 0, (int)slideToDisplay.Width, (int)slideToDisplay.Height);
            shape.LineWidth = 0;
            // Copies the drawing colour channel by channel into the WPF colour type the shape
            // uses.
            shape.FillColor = new System.Windows.Media.Color { R = color.R, G = color.G, B = color.B, A = color.A };
            shape.TargetLayer = LayerType.SlideFill;

            if (slideToDisplay.Presentation != null)
            {
                isPresentationDirty = slideToDisplay.Presentation.IsDirty;
            }
            slideToDisplay.FreezeUndoRedoProperty("DisplayElements");
            slideToDisplay.DisplayElements.Insert(0, shape);
            slideToDisplay.ReleaseUndoRedoPropertyProperty("DisplayElements");

            if (slideToDisplay.Presentation != null)
            {
                slideToDisplay.Presentation.IsDirty = isPresentationDirty;
            }
        }

        /// <summary>
        /// Intrensic method to render Element in current slide
        /// </summary>
        /// <param name="elementToRender">An element to be displayed</param>
        /// <param name="mode">Whether element needs to be replaced, appended or delete</param>
        public void RenderElement(RVDisplayElement elementToRender, RenderingMode mode)
        {
            switch (mode)
            {
                case RenderingMode.Append:
                    {
                        if (this._currentSlide != null)
                        {
                            REDisplayElement element = REEntityCreator.CreateREElement(this, elementToRender);
                            List<REDisplayElement> list = new List<REDisplayElement>() { element };
                            this._currentSlide.LayersCollection[element.TargerLayer].AddItemWithTransition(list);
                        }
                    }
                    break;

                case RenderingMode.Remove:
                    {
                        if (this._currentSlide != null)
                        {
                        }
                    }
                    break;

                case RenderingMode.Update:
                    {
                        if (this._currentSlide != null)
                        {
                            // After the refresh, a text element on a slide whose parent has the
                            // type checked below also has its countdown updated through
                            // PowerPointAppRenderer.
                            elementToRender.Refresh();
                            if (elementToRender is RVText)
                            {
                                RVText l1 = (RVText)elementToRender;
                                if (elementToRender.Type == RVDisplayElementType.Text)
                                {
                                    if (_currentSlide != null &&
                                        _currentSlide.ParentProSlide != null &&
                                        _currentSlide.ParentProSlide.Type ==
                                        RVSlideType.PowerPointSlide)
                                    {
                                        // Countdown and clock fails to update.
                                        PowerPointAppRenderer.UpdateCountdown(l1);
                                    }
                                }
                            }
                        }
                    }
                    break;
            }
        }

        public void RenderElement(RVMediaCue elementToRender, RenderingMode mode)
        {
            switch (mode)
            {
                case RenderingMode.Remove:
                    if (this._currentSlide != null)
                    {
                        if (elementToRender.MediaType == RVDisplayElementType.Audio)
                        {
                        }
                    }
                    break;
            }
        }

        public void InitializeRenderer(RVDevice device)
        {
            InitializeRenderer(device, true);
        }

        /// <summary>
        /// The device is created only once. Later calls while a device exists leave it unchanged.
        /// </summary>
        public void InitializeRenderer(RVDevice device, bool showWatermark)
        {
            if (this._device == null)
            {
                this.CreateDevice(device);
                // Any cached font belongs to an earlier device, so it is dropped now that a new
                // device exists.
                this.ResetGeneralResources();
            }
        }

        public void DisplayLogo()
        {
            return;
        }

        /// <summary>
        /// Passes this renderer's device to REMediaEffect, so only the effects kept for it are
        /// cleared.
        /// </summary>
        public void ClearEffectList()
        {
            REMediaEffect.ClearEffectsListForDevice(this._device);
        }

        /// <summary>
        /// Windowed, with immediate presentation so Present does not wait for vertical sync. One
        /// discardable back buffer and a 24-bit depth with 8-bit stencil buffer, which the stencil
        /// passes in RenderLayerWithAdditiveBlend need.
        /// </summary>
        private void InitializeParameter()
        {
            this._param = new PresentParameters();
            this._param.PresentationInterval = PresentInterval.Immediate;
            this._param.Windowed = true;
            this._param.SwapEffect = SwapEffect.Discard;
            this._param.BackBufferCount = 1;

            this._param.EnableAutoDepthStencil = true;
            this._param.AutoDepthStencilFormat = DepthFormat.D24S8;
        }

        /// <summary>
        /// Sizes the back buffer and DisplayBounds from the output screen preferences. It first
        /// tries a pure hardware vertex processing device, then a software vertex processing one.
        /// If both fail, the errors are logged and _device stays null, so RenderLoop draws nothing.
        /// </summary>
        private void CreateDevice(RVDevice device)
        {
            RVPreferences pref = RVPreferences.GetInstance();
            this.DisplayBounds = new Rectangle(0, 0, pref.Display.OutputScreenWidth, pref.Display.OutputScreenHeight);
            this._param.BackBufferWidth = pref.Display.OutputScreenWidth;
            this._param.BackBufferHeight = pref.Display.OutputScreenHeight;

            this._param.PresentFlag = PresentFlag.Video;
            try
            {
                this._device = new Device(device.ParentScreen, DeviceType.Hardware, device.DeviceHandle, CreateFlags.PureDevice | CreateFlags.MultiThreaded | CreateFlags.HardwareVertexProcessing, this._param);
            }
            catch (Exception exception)
            {
                RVLogManager.Logger.Error(exception.ToString());
            }
            if (this._device == null)
            {
                try
                {
                    this._device = new Device(device.ParentScreen, DeviceType.Hardware, device.DeviceHandle, CreateFlags.SoftwareVertexProcessing | CreateFlags.MultiThreaded, this._param);
                }
                catch (Exception exception2)
                {
                    RVLogManager.Logger.Error(exception2.ToString());
                }
            }
            if (this._device != null)
            {
                //Render state
                this._device.RenderState.CullMode = Cull.None;
                this._device.RenderState.Lighting = false;

                //Settings used transparency at the time of normal render.
                this._device.RenderState.AlphaBlendEnable = true;
                this._device.RenderState.DestinationBlend = Blend.InvSourceAlpha;

                //Alpha test so it will render only the opaque/visible pixels.
                this._device.RenderState.AlphaTestEnable = true;
                this._device.RenderState.ReferenceAlpha = 0;
                this._device.RenderState.AlphaFunction = Compare.Greater;

                this._device.RenderState.ZBufferWriteEnable = true;
                this._device.RenderState.ZBufferEnable = true;

                this._device.RenderState.ZBufferFunction = Compare.LessEqual;
                this._device.RenderState.StencilEnable = false;

                // Removing each handler before adding it keeps one subscription per device, even
                // if this runs more than once for the same device.
                this._device.DeviceLost -= new EventHandler(this._device_DeviceLost);
                this._device.DeviceLost += new EventHandler(this._device_DeviceLost);

                this._device.DeviceReset -= new EventHandler(this._device_DeviceReset);
                this._device.DeviceReset += new EventHandler(this._device_DeviceReset);
            }
        }

        /// <summary>
        /// Disposes the current device and builds a new one on the single preview device, then
        /// waits until that device can be reset. A call that finds another recreation running
        /// returns false at once. Any exception is logged and gives false.
        /// </summary>
        private bool RecreateDevice()
        {
            bool result = false;
            bool ownsCreation = false;
            try
            {
                if (!_creationIsInProcess)
                {
                    _creationIsInProcess = true;
                    ownsCreation = true;
                    lock (_lockObject)
                    {
                        if (_device != null)
                        {
                            _device.DeviceLost -= new EventHandler(this._device_DeviceLost);
                            _device.DeviceReset -= new EventHandler(this._device_DeviceReset);
                            _device.Dispose();
                            _device = null;
                        }

                        // Runs a full collection and waits for finalizers, so objects still tied
                        // to the disposed device are finalized before the new one is created.
                        GC.Collect();
                        GC.WaitForPendingFinalizers();

                        // Single throws unless exactly one registered device is a preview. That
                        // exception is caught below, and the result is false.
                        RVDevice rvDevice = this._deviceManager.RegisteredDevices.Values.Single(d => d.IsPreview);
                        CreateDevice(rvDevice);

                        // Was there a basic problem with the mode? Then switch to another
                        if (_device != null)
                        {
                            int hr;
                            _device.CheckCooperativeLevel(out hr);
                            // A zero result means the device is ready. Otherwise the code polls
                            // every 20 ms until the device reports the not-reset state named by
                            // the constant, and only then reports success.
                            if (hr != 0)
                            {
                                while (hr != D3DERR_DEVICENOTRESET)
                                {
                                    System.Threading.Thread.Sleep(20);
                                    _device.CheckCooperativeLevel(out hr);
                                }
                            }
                            result = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
            }
            finally
            {
                // Only the call that set the guard clears it, so a caller turned away cannot
                // unlock a recreation still running.
                if (ownsCreation)
                {
                    _creationIsInProcess = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Marks the device as lost for the recovery checks in RenderLoop and RenderSlide, then
        /// notifies listeners.
        /// </summary>
        private void _device_DeviceLost(object sender, EventArgs e)
        {
            this._deviceLost = true;
            if (this.DeviceLost != null)
            {
                this.DeviceLost();
            }
        }

        private void _device_DeviceReset(object sender, EventArgs e)
        {
            if (this.DeviceReset != null)
            {
                this.DeviceReset();
            }
        }
        #endregion DirectX Methods


        #region Public Methods

        /// <summary>
        /// Clears the mentioned layer from the current slide.
        /// </summary>
        /// <param name="targetLayer">Layer, which needes to be cleared</param>
        /// <returns>If any layer is cleared <i>true</i> else <i>false</i></returns>
        public bool ClearLayer(LayerType targetLayer)
        {
            // Clearing the Slide layer, or all layers, first puts back the transition saved before
            // a text reveal. The saved value is not cleared here.
            if (targetLayer == LayerType.All || targetLayer == LayerType.Slide)
            {
                if (oldTransitionData != null && this._currentSlide != null)
                {
                    this._currentSlide.LayersCollection[LayerType.Slide].TransitionData = oldTransitionData;
                }
            }

            //clear the Props layer and active prop.
            if (targetLayer == LayerType.Prop || targetLayer == LayerType.All)
            {
                // Props are cleared on the slide and in the global active prop list. The global
                // list is cleared even when no slide is showing. For All, the Prop layer is
                // cleared before everything else.
                if (targetLayer == LayerType.Prop && _currentSlide != null)
                {
                    _currentSlide.ClearLayer(LayerType.Prop);
                }
                else if (targetLayer == LayerType.All && _currentSlide != null)
                {
                    _currentSlide.ClearLayer(LayerType.Prop);
                    _currentSlide.ClearLayer(LayerType.All);
                }

                RVPropPresentation instance = RVPropPresentation.GetInstance();
                if (instance.ActiveProps.Count > 0)
                {
                    instance.ActiveProps.Clear();
                }
            }

            // clear the active mask also.
            if (targetLayer == LayerType.Mask)
            {
                // The global active mask is dropped whether or not a slide is showing.
                RVMaskPresentation instance = RVMaskPresentation.GetInstance();
                instance.ActiveMask = null;
            }

            bool layerCleared = true;
            if (this._currentSlide != null)
            {
                // Clearing the background, or all layers, collapses the browser on every valid
                // device.
                if (targetLayer == LayerType.Background || targetLayer == LayerType.All)
                {
                    // reset browser
                    foreach (Control mapKey in this._deviceManager.RegisteredDevices.Keys)
                    {
                        if (this._deviceManager.RegisteredDevices[mapKey].IsValid)
                        {
                            this._deviceManager.RegisteredDevices[mapKey].BrowserVisibility = Visibility.Collapsed;
                        }
                    }
                }

                this._currentSlide.ClearLayer(targetLayer);
                // Clearing all layers also closes any open external presentation, makes every
                // device visible again and resets the parent slide's reveal index.
                if (targetLayer == LayerType.All)
                {
                    RVPowerPointController.GetInstance().CloseActivePowerPointPresentation();
                    DeviceManager.MakeAllDevicesVisible(true);
                    if (_currentSlide.ParentProSlide != null)
                    {
                        _currentSlide.ParentProSlide.CurrentRevealIndex = 0;
                    }
                }
            }
            // The result is always true.
            return layerCleared;
        }

        /// <summary>
        /// This and the five transport methods below pass the command to the current slide's
        /// Background layer. They do nothing when no slide is showing.
        /// </summary>
        public void ForwardBackground()
        {
            if (_currentSlide != null)
            {
                _currentSlide.LayersCollection[LayerType.Background].ForwardBackground();
            }
        }

        public void RewindBackground()
        {
            if (_currentSlide != null)
            {
                _currentSlide.LayersCollection[LayerType.Background].RewindBackground();
            }
        }

        public void MoveToStartBackground()
        {
            if (_currentSlide != null)
            {
                _currentSlide.LayersCollection[LayerType.Background].MoveToStartBackground();
            }
        }

        public void MoveToEndBackground()
        {
            if (_currentSlide != null)
            {
                _currentSlide.LayersCollection[LayerType.Background].MoveToEndBackground();
            }
        }

        public void PlayBackground()
        {
            if (_currentSlide != null)
            {
                _currentSlide.LayersCollection[LayerType.Background].PlayBackground();
            }
        }

        public void PauseBackground()
        {
            if (_currentSlide != null)
            {
                _currentSlide.LayersCollection[LayerType.Background].PauseBackground();
            }
        }

        #endregion Public Methods


        /// <summary>
        /// Passes the frame time to BackgroundVideoUpdated asynchronously on the WPF dispatcher.
        /// The subscriber check runs on the calling thread. Without a running WPF application the
        /// update is dropped.
        /// </summary>
        public void RVDXRenderer_VideoFrameChanged(MediaInfo obj)
        {
            if (BackgroundVideoUpdated != null)
            {
                var TheVideoTime = obj as MediaInfo;
                if (System.Windows.Application.Current != null)
                {
                    System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() =>
                    {
                        BackgroundVideoUpdated(TheVideoTime);
                    }));
                }
            }
        }

        /// <summary>
        /// Reports a zero position and duration synchronously on the calling thread.
        /// </summary>
        private void ResetBackgroundDuration()
        {
            MediaInfo mediaInfo = new MediaInfo();
            mediaInfo.CurrentPosition = TimeSpan.Zero;
            mediaInfo.Duration = TimeSpan.Zero;
            if (BackgroundVideoUpdated != null)
            {
                BackgroundVideoUpdated(mediaInfo);
            }
        }

        /// <summary>
        /// Demo mode creates a demo overlay at the current back buffer size and starts the
        /// rendering controller. Leaving demo mode removes the overlay, unless a demo module is
        /// still active.
        /// </summary>
        private void SetApplicationMode(bool isDemoVersion)
        {
            if (isDemoVersion)
            {
                _demoSlide = RESlide.CreateDemoSlide(this, _param.BackBufferWidth, _param.BackBufferHeight);
                RenderingController.Start();
            }
            else
            {
                if (!RVRegistrationServices.GetInstance().IsDemoModuleActivate)
                {
                    this.ClearDemoLayer();
                }
            }
        }

        /// <summary>
        /// Clears the overlay's Message layer and drops the slide. It also resets the static slide
        /// issue flag, which RenderSlideLayer checks before drawing any layer.
        /// </summary>
        private void ClearDemoLayer()
        {
            if (_demoSlide != null)
            {
                _demoSlide.LayersCollection[LayerType.Message].Clear();
                _demoSlide = null;
            }
            RESlide.ResetSlideIssue();
        }

        private void SetApplicationDemoModules(RVProPresenterModuleType moduleType)
        {
            // These three module types get the demo overlay. Every other type defers to the
            // overall demo mode.
            if (moduleType == RVProPresenterModuleType.LicenseProPresenterCore ||
                   moduleType == RVProPresenterModuleType.LicenseProPresenterScreenMessages ||
                   moduleType == RVProPresenterModuleType.LicenseProPresenterSongsScripture)
            {
                _demoSlide = RESlide.CreateDemoSlide(this, _param.BackBufferWidth, _param.BackBufferHeight);
                RenderingController.Start();
            }
            else
            {
                SetApplicationMode(RVRegistrationServices.GetInstance().IsDemoMode);
            }
        }

        #region INotifyPropertyChanged implementation

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sends PropertyChanged with this renderer as the sender. It is used by
        /// SelectedAudioOutputDevice.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion INotifyPropertyChanged implementation


        #region IDisposable Members

        /// <summary>
        /// Release all resources.
        /// </summary>
        public void Dispose()
        {
            // Releases the demo slide, the current slide, the font and the device, in that order,
            // so the slides are released before the device they draw with. Each field is set to
            // null afterwards.
            if (this._demoSlide != null)
            {
                this._demoSlide.Dispose();
                this._demoSlide = null;
            }

            if (this._currentSlide != null)
            {
                this._currentSlide.Dispose();
                this._currentSlide = null;
            }

            if (_drawFont != null)
            {
                this._drawFont.Dispose();
                this._drawFont = null;
            }

            if (this._drawFont != null)
            {
                this._drawFont.Dispose();
                this._drawFont = null;
            }

            if (this._device != null)
            {
                this._device.Dispose();
                this._device = null;
            }
        }
        #endregion IDisposable Members
    }
}
