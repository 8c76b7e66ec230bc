using System;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities;

namespace ProPresenter.BO.RenderingEngine
{
    /// <summary>
    /// Shows the outputs that are not rendered slides: the web browser output and the DVD output,
    /// each on the selected output screen.
    /// </summary>
    internal class RVCustomOutputController
    {
        private static RVCustomOutputController _instance;
        private static readonly object syncRoot = new object();

        private RVDVD _currentDVD;

        private RVCustomOutputController()
        {
        }

        public static RVCustomOutputController GetInstance()
        {
            lock (syncRoot)
            {
                if (_instance == null)
                    _instance = new RVCustomOutputController();
                return _instance;
            }
        }

        public void ShowWebBrowser(Uri uri)
        {
            RVBrowserOutput browser = RVBrowserOutput.GetInstance();
            browser.WebSource = uri;
            browser.ShowOnScreen(RVPreferencesDisplay.GetInstance().SelectedScreen);
        }

        public void HideWebBrowser()
        {
            RVBrowserOutput.GetInstance().Hide();
        }

        /// <summary>
        /// Starts the disc; the DVD output shows it once ShowDVD is called.
        /// </summary>
        public void PlayDVD(RVDVD dvd)
        {
            if (_currentDVD != null && _currentDVD != dvd)
            {
                _currentDVD.Stop();
            }
            _currentDVD = dvd;
            if (dvd != null)
            {
                dvd.Play();
            }
        }

        public void ShowDVD()
        {
            RVDVDOutput.GetInstance().ShowOnScreen(RVPreferencesDisplay.GetInstance().SelectedScreen);
        }

        public void HideDVD()
        {
            RVDVDOutput.GetInstance().Hide();
        }

        public bool IsDVDVisible()
        {
            return RVDVDOutput.GetInstance().Visible;
        }
    }
}
