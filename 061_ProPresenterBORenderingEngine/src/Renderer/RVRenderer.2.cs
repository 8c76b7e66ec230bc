/*
 * Draws the current slide, plus an optional demo watermark slide, onto one Direct3D device and
 * presents the same back buffer to each valid registered output control. Callers change content
 * through RenderSlide, RenderElement, ClearLayer and the background methods, which build, edit or
 * replace the RESlide held in _currentSlide. A separate loop calls RenderLoop, which updates every
 * layer's frame buffers, draws the layers back to front and presents. A lost device is recorded in
 * _deviceLost; either entry point then recreates the device and clones every slide item onto it
 * before drawing again. A static transition record, shared by all instances, lets text-reveal
 * steps run without the slide's effect and puts that transition back when the reveal ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using Microsoft.Win32;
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

namespace ProPresenter.BO.RenderingEngine.Renderer
{
    /// <summary>
    /// Renderer of slide.
    /// </summary>
    internal class RVRenderer : IRVRenderer
    {
        #region Public Events

        /// <summary>
        /// Called after the device has been lost.
        /// </summary>
        public event Action DeviceLost;

        /// <summary>
        /// Called after the device has been reset and put into a valid state.
        /// </summary>
        public event Action DeviceReset;

        /// <summary>
        /// Called when the device is destroyed and re-initialized.
        /// </summary>
        public event Action<Device> DeviceRecreated;

        /// <summary>
        /// Called when the BG video is updated and to update the info like position and volume.
        /// </summary>
        public event Action<MediaInfo> BackgroundVideoUpdated;

        /// <summary>
        /// Occurs when master volume is changed.
        /// </summary>
        public event Action MasterVolumeChanged;

        #endregion Public Events
        #region Public Properties

        /// <summary>
        /// Gets or sets the device manager which is responsible to impact
        /// the devices registered.
        /// </summary>
        public RVDeviceManager DeviceManager
        {
            // RenderLoop, ClearLayer and RecreateDevice read RegisteredDevices from this manager
            // without a null check, so it has to be assigned before rendering or recovery starts.
            get
            {
                return _deviceManager;
            }

            set
            {
                _deviceManager = value;
            }
        }

        /// <summary>
        /// Gets the rendering device.
        /// </summary>
        public Device Device
        {
            // The instance is replaced whenever the device is recreated after a loss, so code
            // holding an older reference learns of the new one through DeviceRecreated.
            get
            {
                return _device;
            }
        }

        /// <summary>
        /// Gets the master volume which is independent of all volume values.
        /// </summary>
        public double MasterVolume
        {
            get
            {
                return _masterVolume;
            }

            set
            {
                // Values outside 0 to 100, or equal to the current one, are ignored without an
                // event; for example setting 150 leaves the volume unchanged and
                // MasterVolumeChanged is not raised.
                if ((_masterVolume != value) && (value >= 0) && (value <= 100))
                {
                    _masterVolume = value;
                    if (MasterVolumeChanged != null)
                    {
                        MasterVolumeChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the display bounds.
        /// </summary>
        internal Rectangle DisplayBounds { get; set; }

        /// <summary>
        /// Gets or sets the background color.
        /// </summary>
        private Color BackgroundColor { get; set; }
        public RVAudioDeviceInfo SelectedAudioOutputDevice
        {
            get { return _selectedAudioOutputDevice; }
            // Every assignment raises PropertyChanged, even when the same device is set again.
            set
            {
                _selectedAudioOutputDevice = value;
                OnPropertyChanged("SelectedAudioOutputDevice");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [use transition].
        /// </summary>
        /// <value><c>true</c> if [use transition]; otherwise, <c>false</c>.</value>
        public bool UseTransition { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [use multi screen].
        /// </summary>
        /// <value><c>true</c> if [use multi screen]; otherwise, <c>false</c>.</value>
        public bool UseMultiScreen { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the renderer is busy.
        /// </summary>
        internal static bool IsBusy { get; set; }

        /// <summary>
        /// Gets a value indicating whether the device has been lost.
        /// </summary>
        internal bool IsDeviceLost
        {
            get
            {
                return _deviceLost;
            }
        }

        /// <summary>
        /// Gets or sets the renderer controller.
        /// </summary>
        internal RVRenderingController RenderingController { get; private set; }

        /// <summary>
        /// A handler window to execute windows message from threads too
        /// Not the main one.
        /// This is necessary for Message-based event on device.
        /// </summary>
        public static MessageHandlerWindow MessageHandler { get; private set; }
        #endregion
        #region c'tor
        /// <summary>
        /// Initializes a new instance of the <see cref="RVRenderer"/> class.
        /// </summary>
        internal RVRenderer()
        {
            // Initialize runs first so the shared message window, present parameters and
            // preference subscriptions exist before the controller is handed this instance.
            Initialize();
            RenderingController = new RVRenderingController(this);
        }
        #endregion
        #region Private attributes

        /// <summary>
        /// Starts at the top of the 0 to 100 range that the MasterVolume setter enforces.
        /// </summary>
        private double _masterVolume = 100;
        private Device _device;
        /// <summary>
        /// Kept for the whole lifetime and reused by every CreateDevice call, so back buffer sizes
        /// written here take effect on the next device creation.
        /// </summary>
        private PresentParameters _param;
        private RVDeviceManager _deviceManager;
        /// <summary>
        /// Slide being shown; replaced by RenderNewSlide, rebuilt by AttemptRecovery and edited in
        /// place by the append, replace and remove paths.
        /// </summary>
        private RESlide _currentSlide;
        /// <summary>
        /// Watermark slide made in demo mode or for demo modules; only its Message layer is updated
        /// and drawn.
        /// </summary>
        private RESlide _demoSlide;
        /// <summary>
        /// Set while RenderLoop is inside its drawing block, so an overlapping call returns without
        /// drawing instead of waiting.
        /// </summary>
        private volatile bool _beingRender;
        /// <summary>
        /// Set by the DeviceLost handler, by a DeviceLostException while drawing, or by a screen
        /// size preference change; cleared only by a successful AttemptRecovery.
        /// </summary>
        private bool _deviceLost;
        /// <summary>
        /// Serialises recovery: RenderLoop and RenderSlide recheck _deviceLost under this lock, and
        /// RecreateDevice takes it again while swapping the device.
        /// </summary>
        private object _lockObject = new object();
        /// <summary>
        /// Volatile marker that a RecreateDevice call is running, so other callers return false at
        /// once instead of rebuilding the device a second time.
        /// </summary>
        private volatile bool _creationIsInProcess;
        /// <summary>
        /// Static, so shared by every renderer: holds the transition to restore once a text reveal
        /// ends; it is set when a revealing slide is shown and nulled when a slide without reveal
        /// takes it back.
        /// </summary>
        private static TransitionData oldTransitionData;
        private Stopwatch _stopwatch = new Stopwatch();

        /// <summary>
        /// Number of frame done in total.
        /// </summary>
        private int _frameCount;
        /// <summary>
        /// This draw font should never be reset
        /// because to verify all the devices are synch on frame rate.
        /// </summary>
        private Microsoft.DirectX.Direct3D.Font _drawFont;
        /// <summary>
        /// To get the fps info.
        /// </summary>
        public double _lastFPS;
        /// <summary>
        ///Selected audio out put device infomation
        /// </summary>
        private RVAudioDeviceInfo _selectedAudioOutputDevice;
        #endregion

        #region Private Methods

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        private void Initialize()
        {
            // Turns off the WinForms cross-thread check for the whole process, so controls can be
            // touched from the rendering thread without an exception.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The message window is static and made only by the first renderer; later instances
            // reuse it and create its handle only if it has none.
            if (MessageHandler == null)
            {
                MessageHandler = new MessageHandlerWindow();
            }
            if (MessageHandler.Handle == IntPtr.Zero)
            {
                MessageHandler.CreateHandle(new CreateParams());
            }
            UseTransition = true;
            UseMultiScreen = true;
            InitializeParameter();

            // Set on the Managed DirectX Device class before any device exists here, so it already
            // applies when CreateDevice builds the device later.
            Device.IsUsingEventHandlers = false;
            // Display setting changes only rewrite the back buffer size held in _param; see
            // SystemEvents_DisplaySettingsChanged.
            SystemEvents.DisplaySettingsChanged += SystemEvents_DisplaySettingsChanged;

            RVPreferencesDisplay display = RVPreferences.GetInstance().Display;
            // BackgroundColor is what BeginDevice clears each frame to; the preference holds a WPF
            // colour, so it is converted to System.Drawing first, and later changes arrive through
            // DisplayPrefs_PropertyChanged.
            BackgroundColor = RVInterop.ConvertMediaColorToDrawingColor(display.ScreenColor);
            display.PropertyChanged += DisplayPrefs_PropertyChanged;
        }

        /// <summary>
        /// Display Preference Changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void DisplayPrefs_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only ScreenColor, ScreenWidth and ScreenHeight are acted on; any other property name
            // falls to the default case and is ignored.
            switch (e.PropertyName)
            {
                case "ScreenColor":
                    RVPreferencesDisplay display = sender as RVPreferencesDisplay;
                    BackgroundColor = RVInterop.ConvertMediaColorToDrawingColor(display.ScreenColor);
                    break;

                case "ScreenWidth":
                case "ScreenHeight":
                    display = sender as RVPreferencesDisplay;
                    // The new size is stored in _param and the device is then marked lost, so the
                    // next RenderLoop or RenderSlide recreates it through AttemptRecovery; calling
                    // the handler with null arguments also raises DeviceLost for subscribers.
                    _param.BackBufferWidth = display.ScreenWidth;
                    _param.BackBufferHeight = display.ScreenHeight;
                    _device_DeviceLost(null, null);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Updates the textures. For each slide layer.
        /// </summary>
        public void UpdateTextures()
        {
            // Asks each layer of the shown slide and of the demo slide to refresh its textures; a
            // null slide is skipped.
            if (_currentSlide != null)
            {
                foreach (var layer in _currentSlide.LayersCollection.Values)
                {
                    layer.UpdateTextures();
                }
            }
            if (_demoSlide != null)
            {
                foreach (var layer in _demoSlide.LayersCollection.Values)
                {
                    layer.UpdateTextures();
                }
            }
        }


        /// <summary>
        /// Entry point of the rendering.
        /// Render all elements on the rendering level.
        /// This must be the only point on the applicaiton where the rendering is done to avoide duplication,
        /// and must be called at the rendering control level.
        /// </summary>
        public void RenderLoop()
        {
            // A cheap unlocked check first, then a recheck under _lockObject, so only one thread
            // runs recovery when several see the flag at the same time.
            if (_deviceLost)
            {
                lock (_lockObject)
                {
                    if (_deviceLost)
                    {
                        if (!AttemptRecovery())
                        {
                            // If we are unable to recover, we need to try again on the next iteration.
                            return;
                        }
                    }
                }
            }

            // A frame already being drawn makes this call a no-op; frames are skipped, not queued.
            if (!_beingRender)
            {
                if (_device != null)
                {
                    // Cleared again in the finally block, so the flag cannot stay set after an
                    // exception.
                    _beingRender = true;
                    try
                    {
                        #region Logic
                        lock (_device)//To avoid synch problem when being rendering and a new one is about to come.
                        {
                            // The first pass always rebuilds the frame buffers with corner pinning
                            // applied and draws the whole slide into the back buffer.
                            UpdateSlideLayers(true);
                            DrawSlideLayers();
                            if (!RVPreferencesDisplay.GetInstance().IsCornerPinningEnabled)
                            {
                                // Without corner pinning one frame serves all outputs, so the same
                                // back buffer is presented to each valid control whose window
                                // handle exists.
                                foreach (Control control in _deviceManager.RegisteredDevices.Keys)
                                {
                                    var MonitorDisplayer = _deviceManager.RegisteredDevices[control];
                                    if (MonitorDisplayer.IsValid)
                                    {
                                        var panel = MonitorDisplayer.RenderingControl;
                                        if (panel != null && panel.IsHandleCreated)
                                        {
                                            _device.Present(panel);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // With corner pinning on, non-preview outputs get the pinned
                                // frame; any registered entry that is a preview or is not valid
                                // sets hasCornerPin, which triggers a second pass.
                                var hasCornerPin = false;
                                foreach (Control control in _deviceManager.RegisteredDevices.Keys)
                                {
                                    var MonitorDisplayer = _deviceManager.RegisteredDevices[control];
                                    if (!MonitorDisplayer.IsPreview && MonitorDisplayer.IsValid)
                                    {
                                        var panel = MonitorDisplayer.RenderingControl;
                                        if (panel != null && panel.IsHandleCreated)
                                        {
                                            _device.Present(panel);
                                        }
                                    }
                                    else
                                    {
                                        hasCornerPin = true;
                                    }
                                }
                                // The second pass rebuilds the buffers without pinning, redraws,
                                // and presents only to valid preview controls, so previews show
                                // the slide without the pinning applied.
                                if (hasCornerPin)
                                {
                                    UpdateSlideLayers(false);
                                    DrawSlideLayers();
                                    foreach (Control control in _deviceManager.RegisteredDevices.Keys)
                                    {
                                        var MonitorDisplayer = _deviceManager.RegisteredDevices[control];

                                        if (MonitorDisplayer.IsPreview && MonitorDisplayer.IsValid)
                                        {
                                            var renderControl = MonitorDisplayer.RenderingControl;
                                            if (renderControl != null && renderControl.IsHandleCreated)
                                            {
                                                _device.Present(renderControl);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                    catch (DeviceLostException)
                    {
                        // The flag makes the next RenderLoop or RenderSlide run AttemptRecovery
                        // before drawing again.
                        _deviceLost = true;
                    }
                    catch (Exception)
                    {
                      
                    }
                    finally
                    {
                      
                      _beingRender = false;
                    }
                }
            }
         }
        /// <summary>
        /// Disposes the shared font, swallowing any error, and nulls the reference in every case;
        /// InitializeRenderer and AttemptRecovery call this after a device has been created.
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
        /// Draws the slide layers.
        /// </summary>
        private void DrawSlideLayers()
        {
            //At this level, the device can call the render commands
            BeginDevice();

            #region Rendering in one pass
            // Layers go back to front: the three additive-blend layers, each through its own
            // stencil pass pair, then the Slide, Prop, Message and Dvd layers, the demo watermark,
            // and the mask last so it covers all the rest.
            RenderLayerWithAdditiveBlend(LayerType.SlideFill);

            RenderLayerWithAdditiveBlend(LayerType.LiveVideo);

            RenderLayerWithAdditiveBlend(LayerType.Background);

            RenderSlideLayer(_currentSlide, LayerType.Slide, true);
            RenderSlideLayer(_currentSlide, LayerType.Prop, true);
            RenderSlideLayer(_currentSlide, LayerType.Message, true);
            RenderSlideLayer(_currentSlide, LayerType.Dvd, true);

            // The demo watermark sits above every content layer of the shown slide but under the
            // mask.
            RenderSlideLayer(_demoSlide, LayerType.Message, true);
            RenderSlideLayer(_currentSlide, LayerType.Mask, true);
            #endregion
            EndDevice();
        }

        /// <summary>
        /// Updates the slide layers buffers (vertices and stencil)
        /// </summary>
        private void UpdateSlideLayers(bool applyCornerPinning)
        {
            // Each layer of the shown slide rebuilds its vertices and stencil data, with or
            // without corner pinning as RenderLoop asks.
            if (_currentSlide != null)
            {
                foreach (var layer in _currentSlide.LayersCollection.Values)
                {
                    layer.UpdateFrameBuffer(applyCornerPinning);
                }
            }
            if (_demoSlide != null)
            {
                // Only the demo slide's Message layer is refreshed, which matches the one layer
                // DrawSlideLayers draws from it.
                _demoSlide.LayersCollection[LayerType.Message].UpdateFrameBuffer(applyCornerPinning);
            }
        }

        /// <summary>
        /// Renders the layer with additive blend but in 2 times
        /// One first time to remove the on top items
        /// Second to add modified items.
        /// </summary>
        /// <param name="layerType">Type of the layer.</param>
        private void RenderLayerWithAdditiveBlend(LayerType layerType)
        {
            // Pass one writes no colour: each pixel the layer covers sets the stencil to 1. Pass
            // two draws the same layer with colour on, limited by the Equal test to exactly those
            // pixels.
            InitializeStencil();
            RenderSlideLayer(_currentSlide, layerType, true);//Fill the stencil with values corresponding to the dest color of one key off slide.
            ApplyStencil();
            RenderSlideLayer(_currentSlide, layerType, true);//Draw the one key on one key off without erasing on top items.
            _device.RenderState.StencilFunction = Compare.NotEqual;

            // Clearing the stencil and going back to Always means the layers drawn after this one
            // are not limited by this layer's mask.
            ApplyClearStencil();
        }

        /// <summary>
        /// Initializes the stencil.
        /// </summary>
        private void InitializeStencil()
        {
            // Only the stencil plane is cleared, to 0; then Always with Replace and reference 1
            // makes every drawn pixel write 1, while depth testing and all colour channels stay
            // off for this mask pass.
            _device.Clear(ClearFlags.Stencil, Color.Black, 0, 0);
            _device.RenderState.StencilEnable = true;
            _device.RenderState.ReferenceStencil = 1;
            _device.RenderState.StencilFunction = Compare.Always;
            _device.RenderState.StencilPass = StencilOperation.Replace;
            _device.RenderState.ZBufferEnable = false;
            _device.RenderState.ColorWriteEnable = 0;
        }

        /// <summary>
        /// Applies the stencil.
        /// </summary>
        private void ApplyStencil()
        {
            // Stops further stencil writes, turns depth testing and colour writes back on, and
            // lets through only pixels whose stencil equals the reference 1 set in
            // InitializeStencil.
            _device.RenderState.StencilPass = StencilOperation.Keep;
            _device.RenderState.ZBufferEnable = true;
            _device.RenderState.ColorWriteEnable = ColorWriteEnable.RedGreenBlueAlpha;
            _device.RenderState.StencilFunction = Compare.Equal;
        }

        /// <summary>
        /// Applies the clear stencil.
        /// </summary>
        private void ApplyClearStencil()
        {
            // Colour and depth already drawn stay; only the stencil plane is reset to 0.
            _device.Clear(ClearFlags.Stencil, Color.Black, 0, 0);
            _device.RenderState.StencilFunction = Compare.Always;
        }

        /// <summary>
        /// Recovers from a lost device.
        /// </summary>
        /// <returns>Success rate.</returns>
        private bool AttemptRecovery()
        {
            // Returns false when another recreation is running or device creation failed;
            // _deviceLost then stays set and the caller retries on a later call.
            var success = false;

            if (RecreateDevice() && Device != null)
            {
                // Subscribers get the new device before the slides are rebuilt on it.
                if (DeviceRecreated != null) DeviceRecreated(Device);

                #region POST - Device Recovery procedures
                success = true;
                _deviceLost = false;
                // Both slides are rebuilt so their items are cloned onto the new device; a null
                // slide stays null.
                _currentSlide = this.ResetCurrentSlide(_currentSlide);
                this._demoSlide = this.ResetCurrentSlide(_demoSlide);
                ResetGeneralResources();

                #endregion
            }
            return success;
        }
        #region Slide ReRendering Methods
        /// <summary>
        /// Builds a new RESlide, clones each item of every non-empty layer into the layer of the
        /// same type through CloneForNewDevice, then disposes the old slide; a null argument
        /// returns null.
        /// </summary>
        private RESlide ResetCurrentSlide(RESlide slideToRecover)
        {
            if (slideToRecover != null)
            {

                RESlide backCurrentSlide = new RESlide(this);
                foreach (var layer in slideToRecover.LayersCollection.Values)
                {
                    if (layer.Count > 0)
                    {
                        foreach (var item in layer.CurrentDrawingBuffer)
                        {
                            backCurrentSlide.LayersCollection[layer.Type].AddNewItem(item.CloneForNewDevice());
                        }
                    }
                }
                slideToRecover.Dispose();
                return backCurrentSlide;
            }
            return null;
        }
        #endregion
        /// <summary>
        /// Begins the device to show stuff.
        /// </summary>
        private void BeginDevice()
        {
            try
            {
                // If BeginScene or the clear throws, the scene is ended at once; the layer drawing
                // that follows still runs.
                _device.BeginScene();

                // Colour becomes BackgroundColor, depth 1 (the far end, so the LessEqual depth
                // test passes anything drawn) and stencil 0.
                _device.Clear(ClearFlags.Target | ClearFlags.ZBuffer | ClearFlags.Stencil, BackgroundColor, 1, 0);
            }
            catch (Exception)
            {
                EndDevice();
            }
        }

        /// <summary>
        /// Ends the device because we need to.
        /// </summary>
        private void EndDevice()
        {
            try
            {
                // Errors are logged, not rethrown, so a failed EndScene does not stop RenderLoop
                // from presenting.
                _device.EndScene();
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Renders a specific layer with or without another slide transition.
        /// </summary>
        /// <param name="slide">The slide.</param>
        /// <param name="type">The type.</param>
        /// <param name="enableTransition">if set to <c>true</c> [enable transition].</param>
        private void RenderSlideLayer(RESlide slide, LayerType type, bool enableTransition)
        {
            // Draws nothing when the slide is null or RESlide.AnySlideIssue reports a problem.
            if (slide != null && !RESlide.AnySlideIssue())
            {
                // The collection key is computed as RVDevice._DeviceIDGeneration plus the layer's
                // integer value minus 3, rather than the type argument itself.
                slide.LayersCollection[(LayerType)(RVDevice._DeviceIDGeneration + (int)type - 3)].Draw();
            }
        }


        /// <summary>
        /// Validates for slide type.
        /// </summary>
        /// <param name="slideToDisplay">The slide to display.</param>
        private void ValidateForSlideType(IRVDisplaySlide slideToDisplay, RenderingMode mode)
        {

            RVSlideType presentationType = slideToDisplay.Type;
            // A web slide switches the device manager's browser on with its WebSource unless the
            // mode is Remove; every other slide type, in any mode, switches the browser off.
            switch (presentationType)
            {
                case RVSlideType.WebSlide:
                    if (mode == RenderingMode.Remove)
                    {
                        _deviceManager.SwitchBrowser(false);
                    }
                    else
                    {
                        RVWebSlide webSlide = slideToDisplay as RVWebSlide;
                        _deviceManager.SwitchBrowser(true, webSlide.WebSource);
                    }

                    break;

                default:
                    _deviceManager.SwitchBrowser(false);

                    break;
            }
        }
        #region Slide Appending


        /// <summary>
        /// Appends the slides in current slide.
        /// </summary>
        /// <param name="newRVSlide">The new RV slide.</param>
        private void AppendSlidesInCurrentSlide(IRVDisplaySlide newRVSlide)
        {
            #region Logic

            // With nothing shown, appending behaves like a fresh render, including the controller
            // start and transition.
            if (_currentSlide == null)
            {
                RenderNewSlide(newRVSlide);
            }
            else
            {
                // The new content is built as its own RESlide and merged into the shown one; a
                // PowerPoint parent slide gets it through PowerPointAppRenderer first.
                RESlide newSlide = new RESlide(this);
                newSlide.CreateSlide(newRVSlide);
                if (_currentSlide.ParentProSlide != null && _currentSlide.ParentProSlide.Type == RVSlideType.PowerPointSlide)
                {
                    PowerPointAppRenderer.AppendToCurrentSlide(newSlide);
                }
                _currentSlide.AppendDisplayElements(newSlide);
            }
            #endregion
        }
        /// <summary>
        /// Returns the live slide object held in the field, or null when nothing has been rendered.
        /// </summary>
        internal RESlide GetCurrentSlide()
        {
            return _currentSlide;
        }
        /// <summary>
        /// Renders the new slide.
        /// </summary>
        /// <param name="newRVSlide">The new RV slide.</param>
        private void RenderNewSlide(IRVDisplaySlide newRVSlide)
        {
            //We are about to render something, so the rendering controller need to start.
            RenderingController.Start();

            // The slide is built and its transition started before it is stored in _currentSlide,
            // so RenderLoop only picks up a finished slide.
            RESlide newSlide = new RESlide(this);
            newSlide.CreateSlide(newRVSlide);
            newSlide.StartTransition();
            newSlide.IsDrawingSlide = true;

            if (UseMultiScreen)
            {
                // Multi-screen template state is reset for each new slide.
                MultiScreenTemplateViewGenrator.ResetForCurrentSlide();
            }
            _currentSlide = newSlide;

            // A slide with text reveal on starts at reveal step 0.
            if (newRVSlide != null && newRVSlide.IsTextRevealOn == true)
            {
                newRVSlide.CurrentRevealIndex = 0;
            }

            // ParentProSlide is set only when the Slide layer received items; otherwise it keeps
            // the new RESlide's initial value.
            if (newSlide.LayersCollection[LayerType.Slide].Count > 0)
            {
                _currentSlide.ParentProSlide = newRVSlide;
            }
        }

        /// <summary>
        /// Replaces the current slide with new.
        /// </summary>
        /// <param name="newRVSlide">The new RV slide.</param>
        /// <param name="clearSlideLayer">If the old slide exists, there is two option:
        /// 1. Remove the slide layer if different pro file (replace a pro item).
        /// 2. Keep the slide layer if the pro file is the same (slide to slide insertion)</param>
        private void ReplaceCurrentSlideWithNew(IRVDisplaySlide newRVSlide, bool clearSlideLayer)
        {
            #region Logic
            // With nothing shown the slide is rendered fresh, and if it reveals text its
            // transition is saved so it can be restored when the reveal ends.
            if (_currentSlide == null)
            {
                this.RenderNewSlide(newRVSlide);
                if (newRVSlide.IsTextRevealOn == true)
                {
                    // A saved transition of type Default is taken from
                    // TransitionManager.SlideTransitionData instead of from the slide.
                    if (((newRVSlide as RVDisplaySlide).TransitionData) != null && ((newRVSlide as RVDisplaySlide).TransitionData.TransitionType == EffectType.Default))
                    {
                        oldTransitionData = TransitionManager.SlideTransitionData;
                    }
                    else
                        oldTransitionData = (newRVSlide as RVDisplaySlide).TransitionData;
                }
            }
            else
            {
                // A slide without reveal that follows a reveal gets the saved transition back on
                // the Slide layer and its temporary layers, and the saved value is cleared.
                if (!newRVSlide.IsTextRevealOn && oldTransitionData != null)
                {
                    _currentSlide.LayersCollection[LayerType.Slide].TransitionData = oldTransitionData;
                    _currentSlide.LayersCollection[LayerType.Slide].ChangeTransitionDataForTemporarylayers(oldTransitionData);
                    oldTransitionData = null;
                }
                else if (newRVSlide.IsTextRevealOn && newRVSlide.NumberOfTotalRevealCount > 0 && newRVSlide.CurrentRevealIndex >= newRVSlide.NumberOfTotalRevealCount)
                {
                    // A reveal that has shown every step ignores further calls; with 3 steps, the
                    // call made after CurrentRevealIndex reaches 3 returns here with nothing
                    // changed.
                    return;
                }

                // Showing the same revealing slide again advances one reveal step in place rather
                // than replacing the slide; this needs the primary text element to have a renderer
                // entity.
                if (_currentSlide.ParentProSlide != null && ((_currentSlide.ParentProSlide).Equals(newRVSlide)) && newRVSlide.IsTextRevealOn && (newRVSlide as RVDisplaySlide).PrimaryTextElement.RendererEntity != null)
                {
                    // The first step marks the reveal as started.
                    if ((newRVSlide as RVDisplaySlide).CurrentRevealIndex == 0)
                    {
                        (newRVSlide as RVDisplaySlide).IsRevealStarted = true;

                    }
                    // The temporary slide only carries the new elements into _currentSlide and is
                    // disposed at the end of the block; the Slide layer then switches to the
                    // no-effect transition from GetTransitionDataForReveal.
                    using (RESlide newslide = new RESlide(this))
                    {
                        newslide.CreateSlide(newRVSlide);
                        _currentSlide.ResetDisplayElements(newslide);
                        ChangeTransitionDataForTextReveal();
                    }
                    ((newRVSlide as RVDisplaySlide).PrimaryTextElement.RendererEntity as RETextElement).UpdateBullets();
                    // The index advances after each step, and when it reaches the total the saved
                    // transition goes back on the Slide layer: with 3 steps, calls at index 0, 1
                    // and 2 reveal, and the third one sets index 3 and restores it.
                    newRVSlide.CurrentRevealIndex = newRVSlide.CurrentRevealIndex + 1;
                    if (newRVSlide.CurrentRevealIndex >= newRVSlide.NumberOfTotalRevealCount)
                    {
                        _currentSlide.LayersCollection[LayerType.Slide].TransitionData = oldTransitionData;
                    }
                }
                else
                {
                    using (RESlide newslide = new RESlide(this))
                    {
                        newslide.CreateSlide(newRVSlide);
                        // True makes the Slide and SlideFill layers always transition; false uses
                        // IfPresentInNext for both.
                        if (clearSlideLayer)
                        {
                            _currentSlide.LayersCollection[LayerType.Slide].TransitCondition = Renderer.Enum.TransitionConditionType.Always;
                            _currentSlide.LayersCollection[LayerType.SlideFill].TransitCondition = Renderer.Enum.TransitionConditionType.Always;
                        }
                        else
                        {
                            _currentSlide.LayersCollection[LayerType.Slide].TransitCondition = Renderer.Enum.TransitionConditionType.IfPresentInNext;
                            _currentSlide.LayersCollection[LayerType.SlideFill].TransitCondition = Renderer.Enum.TransitionConditionType.IfPresentInNext;
                        }
                        // A new revealing slide starts at step 0 and saves its transition, a
                        // Default type again meaning the global slide transition.
                        if (newRVSlide.IsTextRevealOn == true)
                        {
                            newRVSlide.CurrentRevealIndex = 0;
                            if (((newRVSlide as RVDisplaySlide).TransitionData) != null && ((newRVSlide as RVDisplaySlide).TransitionData.TransitionType == EffectType.Default))
                            {
                                oldTransitionData = TransitionManager.SlideTransitionData;
                            }
                            else
                                oldTransitionData = (newRVSlide as RVDisplaySlide).TransitionData;
                        }
                        // Only presentation slides become ParentProSlide; the outgoing parent's
                        // reveal index is reset to 0 first so it starts over if shown again.
                        if (newRVSlide.SlideType == RVDisplaySlideType.PresentationSlide)
                        {
                            if (_currentSlide.ParentProSlide != null)
                            {
                                _currentSlide.ParentProSlide.CurrentRevealIndex = 0;
                            }
                            _currentSlide.ParentProSlide = newRVSlide;
                        }
                        // Whatever the parent now is, its reveal is marked not started; the
                        // in-place reveal branch sets it again on step 0.
                        if (_currentSlide.ParentProSlide != null)
                        {
                            (_currentSlide.ParentProSlide as RVDisplaySlide).IsRevealStarted = false;

                        }
                        // Elements are moved in last, after the transition conditions and the
                        // parent have been settled.
                        _currentSlide.ResetDisplayElements(newslide);

                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Changes the transition data for text reveal.
        /// </summary>
        private void ChangeTransitionDataForTextReveal()
        {
            // The Slide layer and its temporary layers get a transition with no effect but the
            // saved duration, so a reveal step appears without the slide's own effect.
            TransitionData tmpData = GetTransitionDataForReveal();
            _currentSlide.LayersCollection[LayerType.Slide].TransitionData = tmpData;
            _currentSlide.LayersCollection[LayerType.Slide].ChangeTransitionDataForTemporarylayers(tmpData);
        }
        /// <summary>
        /// Always returns a new transition of type None. If nothing is saved yet, it saves the
        /// given slide's transition, or the global slide transition when slide is null, into the
        /// shared static field as a side effect. Duration is 5 when the saved type is Default,
        /// otherwise copied: a saved transition of 1.5 yields None lasting 1.5.
        /// </summary>
        public static TransitionData GetTransitionDataForReveal(IRVDisplaySlide slide = null)
        {
            TransitionData transitionData = new TransitionData();
            transitionData.TransitionType = EffectType.None;
            if (oldTransitionData == null)
            {
                if (slide != null)
                {
                    oldTransitionData = (slide as RVDisplaySlide).TransitionData;
                }
                else oldTransitionData = TransitionManager.SlideTransitionData;
            }
            if (oldTransitionData.TransitionType == EffectType.Default)
            {
                transitionData.Duration = 5;
            }
            else
                transitionData.Duration = oldTransitionData.Duration;
            return transitionData;
        }
        #endregion Slide Appending
        #region Slide Removal


        /// <summary>
        /// Removes the slide item from current slide from current slide.
        /// This needs a view to class coupling.
        /// </summary>
        /// <param name="newRVSlide">The new RV slide.</param>
        private void RemoveSlideItemFromCurrentSlide(IRVDisplaySlide newRVSlide)
        {
            #region Logic

            // Every LayerType except the All and Any aggregates is visited, so removal does not
            // need to know which layer holds each item.
            var layerTypes = System.Enum.GetValues(typeof(LayerType)).Cast<LayerType>().Where(layerType => layerType != LayerType.All && layerType != LayerType.Any);

            foreach (LayerType layerType in layerTypes)
            {
                // Per layer, removes the renderer entities of display elements targeting it, then
                // those of media cues whose renderer entity targets it; cues without a renderer
                // entity are skipped. _currentSlide is used without a null check, so a slide must
                // already be shown.
                List<REDisplayElement> elementsToRemove = newRVSlide.DisplayElements.Where(rvelement => rvelement.TargetLayer == layerType).Select(rvelement => rvelement.RendererEntity).ToList();
                _currentSlide.LayersCollection[layerType].RemoveItems(elementsToRemove);
                elementsToRemove = newRVSlide.MediaCues.Where(rvelement => rvelement.RendererEntity != null && rvelement.RendererEntity.TargerLayer == layerType).Select(rvelement => rvelement.RendererEntity).ToList();
                _currentSlide.LayersCollection[layerType].RemoveItems(elementsToRemove);
            }
            // A PowerPoint parent slide also passes the removal to PowerPointAppRenderer.
            if (_currentSlide.ParentProSlide != null && _currentSlide.ParentProSlide.Type == RVSlideType.PowerPointSlide)
            {
                PowerPointAppRenderer.RemoveFromCurrentSlide(_currentSlide, newRVSlide);
            }
            #endregion
        }

        #endregion Slide Removal

        /// <summary>
        /// Registrations the services_ demo mode changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The EventArgs instance containing the event data.</param>
        private void RegistrationServices_DemoModeChanged(object sender, EventArgs e)
        {
            // The demo flag is read from the registration services, not from the event arguments.
            var services = RVRegistrationServices.GetInstance();
            SetApplicationMode(services.IsDemoMode);
        }

        /// <summary>
        /// Registrations the services_ demo module changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void RegistrationServices_DemoModuleChanged(object sender, EventArgs e)
        {
            var services = RVRegistrationServices.GetInstance();
            // Only modules in Demo status of type AudioOutput or BibleImport bring up the
            // watermark; other module types are ignored here.
            if (services.IsDemoModuleActivate)
            {
                var demoModules = services.AllModules.Where(modules => modules.RegistrationStatus == RVRegistrationStatus.Demo).ToList();
                foreach (var module in demoModules)
                {
                    switch (module.Type)
                    {
                        case RVProPresenterModuleType.AudioOutput:
                        case RVProPresenterModuleType.BibleImport:
                            this.SetApplicationDemoModules(module.Type);
                            break;
                    }
                }
            }
            // When no module is in Demo status any more, the general demo mode decides whether the
            // watermark stays.
            if (services.AllModules.Where(modules => modules.RegistrationStatus == RVRegistrationStatus.Demo).ToList().Count == 0)
                this.SetApplicationMode(services.IsDemoMode);
        }


        /// <summary>
        /// Handles the DisplaySettingsChanged event of the SystemEvents control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
        {
            // Only _param changes; the running device keeps its back buffer until it is next
            // created, and a null preference instance leaves _param untouched.
            var preference = RVPreferencesDisplay.GetInstance();
            if (preference != null)
            {
                _param.BackBufferWidth = preference.OutputScreenWidth;
                _param.BackBufferHeight = preference.OutputScreenHeight;
            }
        }

        #endregion Private Methods
        #region Public Methods

        /// <summary>
        /// Renders the slide.
        /// This function is the entry point for the Database to try and display stuff.
        /// This function should have an additional member indicating the link to the higher library level.
        /// </summary>
        /// <param name="slideToDisplay">The slide to display.</param>
        /// <param name="clearSlideLayer">
        /// Clear the previously displayed slide keeping the slide for transitions (When going from text to
        /// text, we dont need to remove the layer and we dont need to hide the other on key layers.</param>
        /// <param name="mode">The mode.</param>
        public void RenderSlide(IRVDisplaySlide slideToDisplay, bool clearSlideLayer, RenderingMode mode)
        {
            // Any pending recovery is tried before the slide is processed; unlike RenderLoop, a
            // failed recovery does not stop the rest of this call.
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
            // The multi-screen template is built for every slide in every mode.
            if (UseMultiScreen)
            {
                MultiScreenTemplateViewGenrator.CreateMultiScreenTemplateSlide(this, slideToDisplay);
            }

            ValidateForSlideType(slideToDisplay, mode);
            bool foundBackgroundColor = false;
            // Only Replace mode uses a background colour, when the slide has one, is a Twitter
            // slide, or its presentation has one; a full-size shape goes into the model slide
            // before rendering and comes out afterwards, so the colour is drawn without the model
            // keeping the shape.
            if (mode == RenderingMode.Replace && (slideToDisplay.UseBackgroundColor || slideToDisplay.SlideType == RVDisplaySlideType.TwitterSlide || (slideToDisplay.Presentation != null && slideToDisplay.Presentation.UseBackgroundColor)))
            {
                foundBackgroundColor = true;
                AddShapeForBackgroundColor(slideToDisplay);
            }
            // Modes other than Append, Replace and Remove do nothing here.
            switch (mode)
            {
                case RenderingMode.Append:
                    AppendSlidesInCurrentSlide(slideToDisplay);
                    break;
                case RenderingMode.Replace:
                    ReplaceCurrentSlideWithNew(slideToDisplay, clearSlideLayer);
                    break;
                case RenderingMode.Remove:
                    RemoveSlideItemFromCurrentSlide(slideToDisplay);
                    break;
            }
            if (foundBackgroundColor)
            {
                RemoveBackgroundColorShape(slideToDisplay);
            }
        }

        /// <summary>
        /// The first SlideFill element is the one AddShapeForBackgroundColor inserted at index 0,
        /// since it precedes all other elements; First throws if no SlideFill element exists.
        /// </summary>
        private static void RemoveBackgroundColorShape(IRVDisplaySlide slideToDisplay)
        {
            RVDisplayElement backgronundColorHolderSlide = slideToDisplay.DisplayElements.First(ele => ele.TargetLayer == LayerType.SlideFill);
            // The dirty flag is saved and restored, and undo tracking of DisplayElements is frozen
            // around the removal, so the temporary shape leaves no edit behind.
            bool dirty = false;
            if (slideToDisplay.Presentation != null)
            {
                dirty = slideToDisplay.Presentation.IsDirty;
            }
            slideToDisplay.FreezeUndoRedoProperty("DisplayElements");
            slideToDisplay.DisplayElements.Remove(backgronundColorHolderSlide);
            slideToDisplay.ReleaseUndoRedoPropertyProperty("DisplayElements");
            //Don't want to set as dirty when removing shape.
            if (slideToDisplay.Presentation != null)
            {
                slideToDisplay.Presentation.IsDirty = dirty;
            }
        }

        private static void AddShapeForBackgroundColor(IRVDisplaySlide slideToDisplay)
        {
            // The shape covers the whole slide: for a 1920 by 1080 slide the resolution rectangle
            // is (0, 0, 1920, 1080), fractional sizes being truncated by the int casts.
            RVShape backgronundColorHolderSlide = new RVShape();
            bool dirty = false;
            Color color = slideToDisplay.GetBackgroundColor();
            backgronundColorHolderSlide.Position.Height = slideToDisplay.Height;
            backgronundColorHolderSlide.Position.Width = slideToDisplay.Width;
            backgronundColorHolderSlide.Position.CurrentResolution = new Rectangle(0, 0, (int)slideToDisplay.Width, (int)slideToDisplay.Height);
            // A zero line width leaves only the fill, whose ARGB values are copied from the
            // System.Drawing colour into a WPF colour.
            backgronundColorHolderSlide.LineWidth = 0.0;
            backgronundColorHolderSlide.FillColor = new System.Windows.Media.Color()
            {
                R = color.R,
                G = color.G,
                B = color.B,
                A = color.A
            };
            backgronundColorHolderSlide.TargetLayer = LayerType.SlideFill;
            if (slideToDisplay.Presentation != null)
            {
                dirty = slideToDisplay.Presentation.IsDirty;
            }
            slideToDisplay.FreezeUndoRedoProperty("DisplayElements");
            // Inserted at index 0 so it comes before every other element, which
            // RemoveBackgroundColorShape relies on when it removes it; dirty flag and undo
            // tracking are handled as on removal.
            slideToDisplay.DisplayElements.Insert(0, backgronundColorHolderSlide);
            slideToDisplay.ReleaseUndoRedoPropertyProperty("DisplayElements");
            //Don't want to set as dirty when adding shape.
            if (slideToDisplay.Presentation != null)
            {
                slideToDisplay.Presentation.IsDirty = dirty;
            }
        }






        /// <summary>
        /// Plays the element.
        /// </summary>
        /// <param name="elementToRender">The element to render.</param>
        /// <param name="mode">The mode.</param>
        public void RenderElement(RVDisplayElement elementToRender, RenderingMode mode)
        {
            // Append builds a renderer entity and adds it to its layer with a transition; Remove
            // takes the element's existing renderer entity out of its TargetLayer; Update
            // refreshes the element. Each case does nothing when no slide is shown, and other
            // modes are ignored.
            switch (mode)
            {
                case RenderingMode.Append:
                    {
                        if (_currentSlide != null)
                        {
                            var renderEle = REEntityCreator.CreateREElement(this, elementToRender);
                            _currentSlide.LayersCollection[renderEle.TargerLayer].AddItemWithTransition(new List<REDisplayElement>() { renderEle });
                        }

                        break;
                    }
                case RenderingMode.Remove:
                    {
                        if (_currentSlide != null)
                        {
                            _currentSlide.LayersCollection[elementToRender.TargetLayer].RemoveItems(new List<REDisplayElement>() { elementToRender.RendererEntity });
                        }
                        break;
                    }

                case RenderingMode.Update:
                    {
                        if (_currentSlide != null)
                        {
                            elementToRender.Refresh();
                            // Text on a PowerPoint slide is also passed to
                            // PowerPointAppRenderer.UpdateCountdown after the refresh.
                            if ((elementToRender is RVText) && (_currentSlide != null) && (_currentSlide.ParentProSlide != null) && (_currentSlide.ParentProSlide.Type == RVSlideType.PowerPointSlide))
                            {
                                PowerPointAppRenderer.UpdateCountdown(elementToRender as RVText);
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Plays the element.
        /// </summary>
        /// <param name="elementToRender">The element to render.</param>
        /// <param name="mode">The mode.</param>
        public void RenderElement(RVMediaCue elementToRender, RenderingMode mode)
        {
            // Only Remove is handled for media cues; songs are removed from the Audio layer and
            // every other media type from Background.
            switch (mode)
            {
                case RenderingMode.Remove:
                    {
                        if (_currentSlide != null)
                        {
                            LayerType layerType = LayerType.Background;
                            if (elementToRender.MediaType == MediaType.Song)
                            {
                                layerType = LayerType.Audio;
                            }
                            _currentSlide.LayersCollection[layerType].RemoveItems(new List<REDisplayElement>() { elementToRender.RendererEntity });
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Initializes the renderer.
        /// </summary>
        /// <param name="device">The device.</param>
        public void InitializeRenderer(RVDevice device)
        {
            // The watermark is shown by default.
            InitializeRenderer(device, true);
        }

        /// <summary>
        /// Initializes the renderer.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="showWatermark">if set to <c>true</c> [show watermark].</param>
        public void InitializeRenderer(RVDevice device, bool showWatermark)
        {
            // The device is created only on the first call; later calls keep it and only refresh
            // the registration subscriptions.
            if (_device == null)
            {
                CreateDevice(device);


                ResetGeneralResources();

            }

            var services = RVRegistrationServices.GetInstance();
            if (showWatermark)
            {
                // Removing before adding keeps repeated calls from attaching the handler twice;
                // without the watermark the demo mode flag is neither applied nor watched.
                services.DemoModeChanged -= RegistrationServices_DemoModeChanged;
                services.DemoModeChanged += RegistrationServices_DemoModeChanged;
                SetApplicationMode(services.IsDemoMode);
            }
            // Demo module changes are watched whether or not the watermark is shown.
            services.DemoModuleChanged -= RegistrationServices_DemoModuleChanged;
            services.DemoModuleChanged += RegistrationServices_DemoModuleChanged;
        }

        /// <summary>
        /// Displays the logo.
        /// </summary>
        public void DisplayLogo()
        {
            // The logo is built as its own slide and handed to the shown slide; with nothing
            // shown, an empty slide with the active logo as parent is created first and the
            // controller started.
            RESlide logoslide = new RESlide(this);
            logoslide.CreateSlide(RVPropPresentation.ActiveLogo);
            if (_currentSlide == null)
            {
                RenderingController.Start();
                _currentSlide = new RESlide(this);
                _currentSlide.ParentProSlide = RVPropPresentation.ActiveLogo;
            }
            _currentSlide.DisplayLogo(logoslide);
        }

        /// <summary>
        /// Clears the effect list.
        /// </summary>
        public void ClearEffectList()
        {
            // Clears the effect entries kept for this renderer's device; nothing else changes.
            REMediaEffect.ClearEffectsListForDevice(_device);
        }

        /// <summary>
        /// Initializes the param.
        /// </summary>
        private void InitializeParameter()
        {
            _param = new PresentParameters();
            // Immediate presentation does not wait for the vertical retrace; windowed mode with a
            // single discarded back buffer is what lets RenderLoop present one frame into several
            // controls.
            _param.PresentationInterval = PresentInterval.Immediate;
            _param.Windowed = true;
            _param.SwapEffect = SwapEffect.Discard;
            _param.BackBufferCount = 1;
            _param.EnableAutoDepthStencil = true;
            // D24S8 supplies the 8 stencil bits that the passes in RenderLayerWithAdditiveBlend
            // need.
            _param.AutoDepthStencilFormat = DepthFormat.D24S8;
        }

        /// <summary>
        /// Creates the device.
        /// </summary>
        private void CreateDevice(RVDevice device)
        {
            var globalPreferences = RVPreferences.GetInstance();
            // Back buffer size and display bounds follow the output screen size from preferences
            // on every creation, so a recreated device picks up the current size.
            DisplayBounds = new Rectangle(0, 0, globalPreferences.Display.OutputScreenWidth, globalPreferences.Display.OutputScreenHeight);
            _param.BackBufferWidth = globalPreferences.Display.OutputScreenWidth;
            _param.BackBufferHeight = globalPreferences.Display.OutputScreenHeight;
            _param.PresentFlag = PresentFlag.Video;
            try
            {
                // First try is a pure device with hardware vertex processing; if it throws, the
                // error is logged and software vertex processing is tried. If both fail, _device
                // stays null and callers have to check it.
                _device = new Device(device.ParentScreen, DeviceType.Hardware, device.DeviceHandle, CreateFlags.MultiThreaded | CreateFlags.PureDevice | CreateFlags.HardwareVertexProcessing, _param);
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
            }
            if (_device == null)
            {
                try
                {
                    _device = new Device(device.ParentScreen, DeviceType.Hardware, device.DeviceHandle, CreateFlags.MultiThreaded | CreateFlags.SoftwareVertexProcessing, _param);
                }
                catch (Exception ex)
                {
                    RVLogManager.Logger.Error(ex.ToString());
                }
            }
            if (_device != null)
            {
                // Fixed state: no culling or lighting, alpha blending with InvSourceAlpha, an
                // alpha test that drops pixels whose alpha is not greater than 0, depth testing
                // with LessEqual and writes on, and stencil off until the additive passes turn it
                // on.
                _device.RenderState.CullMode = Cull.None;
                _device.RenderState.Lighting = false;
                _device.RenderState.AlphaBlendEnable = true;
                _device.RenderState.DestinationBlend = Blend.InvSourceAlpha;
                _device.RenderState.AlphaTestEnable = true;
                _device.RenderState.ReferenceAlpha = 0;
                _device.RenderState.AlphaFunction = Compare.Greater;
                _device.RenderState.ZBufferWriteEnable = true;
                _device.RenderState.ZBufferEnable = true;
                _device.RenderState.ZBufferFunction = Compare.LessEqual;
                _device.RenderState.StencilEnable = false;
                // Handlers are removed before being added so they are never attached twice to the
                // same device.
                _device.DeviceLost -= _device_DeviceLost;
                _device.DeviceLost += _device_DeviceLost;
                _device.DeviceReset -= _device_DeviceReset;
                _device.DeviceReset += _device_DeviceReset;
            }
        }

        /// <summary>
        /// Destroys and recreates the device.
        /// </summary>
        /// <returns>Success rate.</returns>
        private bool RecreateDevice()
        {
            // Returns true only when a new device exists and has passed the cooperative level wait
            // below.
            var success = false;
            var ownsCreation = false;
            try
            {
                // A call arriving while another recreation runs returns false at once;
                // ownsCreation records that this call set the flag.
                if (!_creationIsInProcess)
                {
                    _creationIsInProcess = true;
                    ownsCreation = true;
                    lock (_lockObject)
                    {
                        #region Destroy device
                        // The old device is unhooked from both handlers, disposed and nulled
                        // before the new one is built.
                        if (_device != null)
                        {
                            _device.DeviceLost -= _device_DeviceLost;
                            _device.DeviceReset -= _device_DeviceReset;
                            _device.Dispose();
                            _device = null;
                        }
                        // Forces a collection and runs pending finalizers before the new device is
                        // created.
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        #endregion

                        // The new device is created against the single preview entry; Single
                        // throws when there is none or more than one, the catch logs it and the
                        // call returns false.
                        var preview = _deviceManager.RegisteredDevices.Values.Single(d => d.IsPreview);
                        CreateDevice(preview);
                        if (_device != null)
                        {
                            // Unless the device reports success at once, this polls every 20 ms
                            // until it reports DeviceNotReset, and only then counts as recovered.
                            var cooperativeLevel = 0;
                            _device.CheckCooperativeLevel(out cooperativeLevel);
                            if (cooperativeLevel != (int)ResultCode.Success)
                            {
                                while (cooperativeLevel != (int)ResultCode.DeviceNotReset)
                                {
                                    Thread.Sleep(20);
                                    _device.CheckCooperativeLevel(out cooperativeLevel);
                                }
                            }
                            success = true;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                RVLogManager.Logger.Error(exception.ToString());
            }
            finally
            {
                // Only the call that set the flag clears it, on success or failure.
                if (ownsCreation)
                {
                    _creationIsInProcess = false;
                }
            }
            return success;
        }

        /// <summary>
        /// Handles the DeviceLost event of the Device control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void _device_DeviceLost(object sender, EventArgs e)
        {
            // Also called directly with null arguments when the screen size preference changes.
            _deviceLost = true;
            if (DeviceLost != null) DeviceLost();
        }
        /// <summary>
        /// Handles the DeviceReset event of the _device control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void _device_DeviceReset(object sender, EventArgs e)
        {
            // Only forwards to DeviceReset subscribers; recovery from a loss goes through
            // AttemptRecovery, not this handler.
            if (DeviceReset != null) DeviceReset();
        }
        #region Layer Manipulation

        /// <summary>
        /// Clears the layer.
        /// </summary>
        /// <param name="targetLayer">The target layer.</param>
        public bool ClearLayer(LayerType targetLayer)
        {
            // Clearing Slide or All first puts the saved pre-reveal transition back on the Slide
            // layer, so the clear runs with the slide's own transition and not the reveal one.
            if (targetLayer == LayerType.All || targetLayer == LayerType.Slide)
            {
                if (oldTransitionData != null && _currentSlide != null)
                {
                    _currentSlide.LayersCollection[LayerType.Slide].TransitionData = oldTransitionData;
                }
            }
            // Prop clears only the prop layer, All clears Prop and then All; in both cases the
            // presentation's active props list is emptied, even with no slide shown.
            if (targetLayer == LayerType.Prop || targetLayer == LayerType.All)
            {
                if (targetLayer == LayerType.Prop && _currentSlide != null)
                {
                    _currentSlide.ClearLayer(LayerType.Prop);
                }
                else if (targetLayer == LayerType.All && _currentSlide != null)
                {
                    _currentSlide.ClearLayer(LayerType.Prop);
                    _currentSlide.ClearLayer(LayerType.All);
                }
                var presentation = RVPropPresentation.GetInstance();
                if (presentation.ActiveProps.Count > 0)
                {
                    presentation.ActiveProps.Clear();
                }
            }
            // Clearing Mask also drops the active mask in the mask presentation model; the layer
            // itself is cleared below like any other.
            if (targetLayer == LayerType.Mask)
            {
                var RvMask = RVMaskPresentation.GetInstance();
                RvMask.ActiveMask = null;
            }
            bool returnValue = true;
            if (_currentSlide != null)
            {
                // Clearing Background or All collapses the browser on each valid output.
                if (targetLayer == LayerType.Background || targetLayer == LayerType.All)
                {
                    foreach (Control control in _deviceManager.RegisteredDevices.Keys)
                    {
                        if (_deviceManager.RegisteredDevices[control].IsValid)
                        {
                            _deviceManager.RegisteredDevices[control].BrowserVisibility = System.Windows.Visibility.Collapsed;
                        }
                    }
                }
                _currentSlide.ClearLayer(targetLayer);
                // Clearing All also closes the active PowerPoint presentation, makes every device
                // visible again and sets the parent's reveal back to step 0.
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
            // Always returns true.
            return returnValue;
        }
        #endregion
        #region Background Manipulation

        /// <summary>
        /// Forwards the background.
        /// </summary>
        public void ForwardBackground()
        {
            // The background transport commands below all forward to the Background layer of the
            // shown slide and do nothing when no slide is shown.
            if (_currentSlide != null)
            {
                _currentSlide.LayersCollection[LayerType.Background].ForwardBackground();
            }
        }

        /// <summary>
        /// Rewinds the background.
        /// </summary>
        public void RewindBackground()
        {
            if (_currentSlide != null)
            {
                _currentSlide.LayersCollection[LayerType.Background].RewindBackground();
            }
        }

        /// <summary>
        /// Moves to start background.
        /// </summary>
        public void MoveToStartBackground()
        {
            if (_currentSlide != null)
            {
                _currentSlide.LayersCollection[LayerType.Background].MoveToStartBackground();
            }
        }

        /// <summary>
        /// Moves to end background.
        /// </summary>
        public void MoveToEndBackground()
        {
            if (_currentSlide != null)
            {
                _currentSlide.LayersCollection[LayerType.Background].MoveToEndBackground();
            }
        }

        /// <summary>
        /// Plays the background.
        /// </summary>
        public void PlayBackground()
        {
            if (_currentSlide != null)
            {
                _currentSlide.LayersCollection[LayerType.Background].PlayBackground();
            }
        }

        /// <summary>
        /// Pauses the background.
        /// </summary>
        public void PauseBackground()
        {
            if (_currentSlide != null)
            {
                _currentSlide.LayersCollection[LayerType.Background].PauseBackground();
            }
        }


        /// <summary>
        /// Firsts the Media Frame Changed.
        /// </summary>
        /// <param name="obj">The object.</param>
        public void RVRenderer_VideoFrameChanged(MediaInfo obj)
        {
            // Posted asynchronously to the WPF dispatcher so subscribers run on the UI thread;
            // with no subscriber or no WPF application the update is dropped.
            if (BackgroundVideoUpdated != null && System.Windows.Application.Current != null)
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    BackgroundVideoUpdated(obj);
                })
                );
        }

        /// <summary>
        /// Resets the background duration.
        /// </summary>
        private void ResetBackgroundDuration()
        {
            // Unlike RVRenderer_VideoFrameChanged, raises the event synchronously on the calling
            // thread, with zero position and zero duration.
            MediaInfo info = new MediaInfo();
            info.CurrentPosition = new TimeSpan(0);
            info.Duration = new TimeSpan(0);
            if (BackgroundVideoUpdated != null) BackgroundVideoUpdated(info);
        }

        #endregion
        /// <summary>
        /// Sets the Application Mode.
        /// </summary>
        /// <param name="isDemoVersion">if set to <c>true</c> [is demo version].</param>
        private void SetApplicationMode(bool isDemoVersion)
        {
            // Demo mode builds a watermark slide sized to the current back buffer and starts the
            // controller; outside demo mode the watermark is cleared only when no demo module is
            // active, so an active demo module keeps it.
            if (isDemoVersion)
            {
                _demoSlide = RESlide.CreateDemoSlide(this, this._param.BackBufferWidth, _param.BackBufferHeight);
                RenderingController.Start();
            }
            else if (!RVRegistrationServices.GetInstance().IsDemoModuleActivate)
            {
                this.ClearDemoLayer();
            }
        }

        /// <summary>
        /// Clears the demo layer.
        /// </summary>
        private void ClearDemoLayer()
        {
            if (_demoSlide != null)
            {
                // Empties the Message layer and drops the demo slide; RESlide.ResetSlideIssue is
                // called even when no demo slide existed.
                _demoSlide.LayersCollection[LayerType.Message].Clear();
                _demoSlide = null;
            }
            RESlide.ResetSlideIssue();
        }

        /// <summary>
        /// Shows the Demo Module.
        /// </summary>
        /// <param name="moduleType">Type of the module.</param>
        private void SetApplicationDemoModules(RVProPresenterModuleType moduleType)
        {
            // AudioOutput and BibleImport build the watermark exactly as demo mode does; any other
            // type falls back to the general demo mode.
            if (moduleType == RVProPresenterModuleType.AudioOutput || moduleType == RVProPresenterModuleType.BibleImport)
            {
                _demoSlide = RESlide.CreateDemoSlide(this, this._param.BackBufferWidth, _param.BackBufferHeight);
                RenderingController.Start();
            }
            else
            {
                this.SetApplicationMode(RVRegistrationServices.GetInstance().IsDemoMode);
            }
        }
        #endregion Public Methods

        #region Implementation of INotifyPropertyChanged

        /// <summary>
        /// PropertyChanged event
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called when [property changed].
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The only caller in this class is the SelectedAudioOutputDevice setter.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        #region IDisposable Members

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // Disposes the demo slide, the shown slide, the font and finally the device, nulling
            // each, so a second call finds nothing left to dispose.
            if (_demoSlide != null)
            {
                this._demoSlide.Dispose();
                this._demoSlide = null;
            }
            if (_currentSlide != null)
            {
                this._currentSlide.Dispose();
                this._currentSlide = null;
            }
            if (_drawFont != null)
            {
                _drawFont.Dispose();
                _drawFont = null;
            }
            if (_drawFont != null)
            {
                _drawFont.Dispose();
                _drawFont = null;
            }
            if (_device != null)
            {
                _device.Dispose();
                _device = null;
            }
        }

        #endregion IDisposable Members
    }
}
