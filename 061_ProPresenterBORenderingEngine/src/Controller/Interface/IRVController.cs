/*
 * Declares the internal contract a controller meets to play, pause and stop presentations, play
 * single slides, handle keys and track the current, selected and next presentation. It also raises
 * events when the rendered slide changes or a PowerPoint window closes.
 */
using System.Windows.Forms;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;
using ProPresenter.BO.Common;

namespace ProPresenter.BO.RenderingEngine.Controller.Interface
{
    internal interface IRVController
    {
        event SlideRenderedEventHandler RenderedSlideChanged;
        event System.EventHandler PowerPointWindowClosed;

        bool IsPlayingSlideShow { get; }
        void PlayPresentation(IRVPresentation presentation);
        void ResetAudioPlayer();
        void PausePresentation(IRVPresentation presentation);
        /// <summary>
        /// StopPresentation has two overloads: one scoped to a presentation with an extra object
        /// parameter, and one with no arguments.
        /// </summary>
        void StopPresentation(IRVPresentation presentation, object parameter);
        void StopPresentation();
        void StopAutoSlideShow();
        /// <summary>
        /// Besides the slide, PlaySlide takes flags for clearing the slide layer, forcing display
        /// and allowing the timer to stop, plus a rendering mode.
        /// </summary>
        void PlaySlide(ProPresenter.BO.RenderingEngine.Entities.Interface.IRVDisplaySlide slide, bool clearSlideLayer, bool bForceDisplay, RenderingMode mode, bool canStopTimer);
        /// <summary>
        /// Takes a Windows Forms key and returns a bool result.
        /// </summary>
        bool ProcessKey(Keys key);
        void SetCurrentPresentation(IRVPresentation newCurrentPresentation);
        void SetSelectedPresentation(IRVPresentation newSelectedPresentation);
        void SetSelectedPresentationView(RVPresentationView newSelectedPresentationView);
        void ForceToRender();
        void NextInLinePresentation(IRVPresentation presentation, bool assignNextSlide, int nextIndex);
    }
}
