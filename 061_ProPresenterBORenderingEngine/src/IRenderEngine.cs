/*
 * Public contract of the rendering engine: presentation and slide playback, per-layer clearing,
 * background video transport, transition data, element rendering, telestrator updates, web
 * browser, DVD and output visibility. It also exposes events for rendered slide changes,
 * PowerPoint window closure and background video updates.
 */
using System;
using System.Windows.Controls;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;
using ProPresenter.BO.Common;


namespace ProPresenter.BO.RenderingEngine
{
    public interface IRenderEngine
    {
        event SlideRenderedEventHandler RenderedSlideChanged;
        event System.EventHandler PowerPointWindowClosed;

        bool IsPlayingSlideShow { get; }
        bool IsTimerStoppedForcibly { get; }
        bool IsOutputShown { get; }
        void PlayPresentation(IRVPresentation presentation);
        void PausePresentation(IRVPresentation presentation);
        void ResetAudioPlayer();
        /// <summary>
        /// parameter defaults to null, so a presentation can be stopped with one argument.
        /// </summary>
        void StopPresentation(IRVPresentation presentation, object parameter = null);
        void StopAutoSlideShow();
        /// <summary>
        /// canStopTimer defaults to true, so a call that omits it passes true.
        /// </summary>
        void PlaySlide(IRVDisplaySlide slide, bool clearSlideLayer, bool bForceDisplay, RenderingMode mode, bool canStopTimer = true);
        bool ProcessKey(System.Windows.Forms.Keys key);
        /// <summary>
        /// Accepts any LayerType, including Any, All and None, and returns a bool.
        /// </summary>
        bool ClearLayer(LayerType targetLayer);
        void PlayBackground();
        void PauseBackground();
        void ForwardBackground();
        void RewindBackground();
        void MoveToStartBackground();
        void MoveToEndBackground();
        void ForceToRender();
        /// <summary>
        /// Each raise passes one MediaInfo to its handlers.
        /// </summary>
        event Action<MediaInfo> BackgroundVideoUpdated;
        void SetTransitionData(TransitionData transitionData, TransitionItemsType itemTypeForTransition);
        void RenderElement(RVDisplayElement element, RenderingMode mode);
        /// <summary>
        /// RenderElement accepts either a display element or a media cue.
        /// </summary>
        void RenderElement(ProPresenter.BO.RenderingEngine.Entities.RVMediaCue cue, RenderingMode mode);
        void Close();
        void SetCurrentPresentation(IRVPresentation newCurrentPresentation);
        void SetSelectedPresentation(IRVPresentation newSelectedPresentation);
        void DisplayLogo();
        void UpdateTelestrator(Canvas canvas, bool isClear);
        void SetBackgroundPositionInPercent(Double percent);
        void ShowWebBrowser(Uri uri);
        void HideWebBrowser();
        void PlayDVD(RVDVD dvd);
        void HideDVD();
        void ShowDVD();
        void ShowOutput();
        void HideOutput();
        /// <summary>
        /// Toggles output.
        /// </summary>
        bool ToggleOutput();
    }
}
