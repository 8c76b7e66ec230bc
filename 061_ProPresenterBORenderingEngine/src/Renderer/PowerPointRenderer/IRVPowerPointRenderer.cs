using ProPresenter.BO.RenderingEngine.Entities.Interface;
using System;
namespace ProPresenter.BO.RenderingEngine.Renderer.PowerPointRenderer
{
    /// <summary>
    /// Internal contract for playing PowerPoint slides through a slide show. Listeners must handle
    /// RenderedSlideChanged when the shown slide changes, and PowerPointWindowClosed when the
    /// PowerPoint window closes, including closes that come from outside this renderer.
    /// </summary>
    internal interface IRVPowerPointRenderer
    {
        #region Events
        /// <summary>
        /// Event which gets raised when the rendered slide changes
        /// </summary>
        event SlideRenderedEventHandler RenderedSlideChanged;

        /// <summary>
        /// Event handler which gets raised when hte PowerPoint window closes.
        /// </summary>
        event EventHandler PowerPointWindowClosed;
        #endregion

        #region Methods and Functions
        /// <summary>
        /// Method to Play the PowerPoint slide and associated slide show
        /// </summary>
        /// <param name="slide">Slide to be played</param>
        void PlayPPSlide(IRVDisplaySlide slide);

        /// <summary>
        /// Method to close the PowerPoint presentation
        /// </summary>
        void CloseActivePowerPointPresentation();
        #endregion
    }
}
