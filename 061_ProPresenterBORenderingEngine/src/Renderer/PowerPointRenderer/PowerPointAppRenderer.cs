using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;

namespace ProPresenter.BO.RenderingEngine.Renderer.PowerPointRenderer.RVPowerPointAppRenderer
{
    /// <summary>
    /// Plays PowerPoint slides as a slide show of the PowerPoint application (over automation):
    /// the deck is opened once and the show goes to the slide asked for.
    /// </summary>
    internal class PowerPointAppRenderer : IRVPowerPointRenderer
    {
        private static PowerPointAppRenderer _instance;
        private Application _application;
        private Presentation _presentation;
        private SlideShowWindow _slideShow;
        private string _presentationPath;

        public event SlideRenderedEventHandler RenderedSlideChanged;
        public event EventHandler PowerPointWindowClosed;

        public static PowerPointAppRenderer Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new PowerPointAppRenderer();
                }
                return _instance;
            }
        }

        /// <summary>
        /// A countdown shown on a PowerPoint slide is part of the slide show PowerPoint draws;
        /// nothing of it is drawn here.
        /// </summary>
        public static void UpdateCountdown(RVText countdown)
        {
        }

        /// <summary>
        /// Opens the slide's deck (closing another one) and shows its slide; slides that are not
        /// PowerPoint slides are ignored.
        /// </summary>
        public void PlayPPSlide(IRVDisplaySlide slide)
        {
            RVPowerPointDisplaySlide powerPointSlide = slide as RVPowerPointDisplaySlide;
            if (powerPointSlide == null || powerPointSlide.PowerPointSlideData == null)
            {
                return;
            }
            string path = powerPointSlide.PowerPointSlideData.PresentationPath;
            if (_presentation == null || _presentationPath != path)
            {
                CloseActivePowerPointPresentation();
                if (_application == null)
                {
                    _application = new Application();
                }
                _presentation = _application.Presentations.Open(path, MsoTriState.msoTrue, MsoTriState.msoFalse, MsoTriState.msoFalse);
                _presentationPath = path;
                _slideShow = _presentation.SlideShowSettings.Run();
            }
            _slideShow.View.GotoSlide(powerPointSlide.PowerPointSlideData.SlideNumber);
            if (RenderedSlideChanged != null)
            {
                RenderedSlideChanged(new SlideRenderedEventArgs(slide));
            }
        }

        public void CloseActivePowerPointPresentation()
        {
            if (_presentation == null)
            {
                return;
            }
            _presentation.Close();
            _presentation = null;
            _slideShow = null;
            _presentationPath = null;
            if (PowerPointWindowClosed != null)
            {
                PowerPointWindowClosed(this, EventArgs.Empty);
            }
        }
    }
}
