using ProPresenter.BO.RenderingEngine.Entities.Interface;
using System;
namespace ProPresenter.BO.RenderingEngine.Renderer.Interface
{
    /// <summary>
    /// Internal contract for the display engine's renderer, covering slides, elements, the
    /// background video, volume and the logo. Two overloads exist for initialization, one of which
    /// also takes a watermark flag. Rendering calls pass a RenderingMode of Append, Remove, Update
    /// or Replace, so the renderer decides per call whether content is added, removed, updated or
    /// swapped. RenderSlide's clearSlideLayer flag is independent of the mode and controls only
    /// whether the slide layer is cleared. ClearLayer reports through its return value whether the
    /// target layer was actually cleared, so callers should check it rather than assume success.
    /// Subscribers to BackgroundVideoUpdated receive the MediaInfo of the changed video. The
    /// background controls (play, pause, rewind, fast forward, move to start, move to end) act on
    /// the background video only, never on slide elements.
    /// </summary>
    internal interface IRVRenderer
    {
        #region Properties
        /// <summary>
        /// Gets/Sets the Selected Audio Output Device 
        /// </summary>
        ProPresenter.BO.Common.RVAudioDeviceInfo SelectedAudioOutputDevice { get; set; }

        /// <summary>
        /// Gets/Sets the device manager
        /// </summary>
        RVDeviceManager DeviceManager { get; set; }

        /// <summary>
        /// Gets/Sets whether transitions are used
        /// </summary>
        bool UseTransition { get; set; }

        /// <summary>
        /// Gets/Sets whether multiple screens are used
        /// </summary>
        bool UseMultiScreen { get; set; }

        /// <summary>
        /// Gets/Sets the master volume
        /// </summary>
        double MasterVolume { get; set; }
        #endregion

        #region Events
        /// <summary>
        /// Event raised when a property value changes
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Event raised when the background video is updated
        /// </summary>
        event Action<MediaInfo> BackgroundVideoUpdated;
        #endregion

        #region Methods and Functions
        /// <summary>
        /// Called to invoke the main UI thread with the main rendering routine which in turn calls this certain model's rendering methodss.
        /// </summary>
        void RenderLoop();

        /// <summary>
        /// Function to update textures for drawing
        /// </summary>
        void UpdateTextures();

        /// <summary>
        /// Method to render the given slide
        /// </summary>
        /// <param name="slide">Slide to be rendered</param>
        /// <param name="clearSlideLayer">Whether to clear the slide layer</param>
        /// <param name="mode">The mode of rendering - Append/Update/Remove</param>
        void RenderSlide(ProPresenter.BO.RenderingEngine.Entities.Interface.IRVDisplaySlide slide, bool clearSlideLayer, ProPresenter.BO.RenderingEngine.Renderer.Enum.RenderingMode mode);

        /// <summary>
        /// Initializes the Renderer object
        /// </summary>
        /// <param name="device">Device to initialize with</param>
        void InitializeRenderer(RVDevice device);

        /// <summary>
        /// Initializes the Renderer object
        /// </summary>
        /// <param name="device">Device to initialize with</param>
        /// <param name="showWaterMark">Should it show Watermark</param>
        void InitializeRenderer(RVDevice device, bool showWaterMark);

        /// <summary>
        /// Clears the given layer
        /// </summary>
        /// <param name="targetLayer">Layer to clear</param>
        /// <returns>Whether the layer was cleared</returns>
        bool ClearLayer(ProPresenter.BO.RenderingEngine.Entities.Enum.LayerType targetLayer);

        /// <summary>
        /// Fast forwards the background
        /// </summary>
        void ForwardBackground();

        /// <summary>
        /// Rewinds the background
        /// </summary>
        void RewindBackground();

        /// <summary>
        /// Moves the background to its start
        /// </summary>
        void MoveToStartBackground();

        /// <summary>
        /// Moves the background to its end
        /// </summary>
        void MoveToEndBackground();

        /// <summary>
        /// Plays the background
        /// </summary>
        void PlayBackground();

        /// <summary>
        /// Pauses the background
        /// </summary>
        void PauseBackground();

        /// <summary>
        /// Method to render the given element
        /// </summary>
        /// <param name="elementToRender">Element to be rendered</param>
        /// <param name="mode">The mode of rendering</param>
        void RenderElement(ProPresenter.BO.RenderingEngine.Entities.Interface.RVDisplayElement elementToRender, ProPresenter.BO.RenderingEngine.Renderer.Enum.RenderingMode mode);

        /// <summary>
        /// Method to render the given media cue
        /// </summary>
        /// <param name="elementToRender">Media cue to be rendered</param>
        /// <param name="mode">The mode of rendering</param>
        void RenderElement(ProPresenter.BO.RenderingEngine.Entities.RVMediaCue elementToRender, ProPresenter.BO.RenderingEngine.Renderer.Enum.RenderingMode mode);

        /// <summary>
        /// Displays the logo
        /// </summary>
        void DisplayLogo();
        #endregion
    }
}
