using System;
using System.ComponentModel;
using ProPresenter.BO.RenderingEngine;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;

namespace ProPresenter.UI.Plugin.ViewModel
{
    /// <summary>
    /// The main window's view model, shared by the library, playlists, editor, Bible viewer and media
    /// bins: what presentation and slide are active and the main window's view settings.
    /// </summary>
    public partial class RVLayoutViewModel : INotifyPropertyChanged
    {
        private static RVLayoutViewModel _layoutViewModel;
        private static readonly Object _syncLock = new Object();

        private RVLayoutViewModel()
        {
        }

        public static RVLayoutViewModel GetLayoutViewModel()
        {
            if (_layoutViewModel == null)
            {
                lock (_syncLock)
                {
                    if (_layoutViewModel == null)
                        _layoutViewModel = new RVLayoutViewModel();
                }
            }
            return _layoutViewModel;
        }

        /// <summary>
        /// Set by the preferences while unregistered modules are tried out in demo mode.
        /// </summary>
        public static bool AreModulesInDemoMode { get; set; }

        /// <summary>Plays the background layer on the output.</summary>
        public void PlayBackground()
        {
            RenderEngine.GetInstance().PlayBackground();
        }

        /// <summary>Pauses the background layer on the output.</summary>
        public void PauseBackground()
        {
            RenderEngine.GetInstance().PauseBackground();
        }

        /// <summary>Adds the prop (a slide of the props presentation) to the output.</summary>
        public void PlayProps(IRVDisplaySlide prop)
        {
            RenderEngine.GetInstance().PlaySlide(prop, false, true, RenderingMode.Append, false);
        }

        /// <summary>Takes the prop off the output.</summary>
        public void ClearProps(IRVDisplaySlide prop)
        {
            RenderEngine.GetInstance().PlaySlide(prop, false, true, RenderingMode.Remove, false);
        }

        /// <summary>Adds the mask (a slide of the masks presentation) to the output.</summary>
        public void PlayMasks(IRVDisplaySlide mask)
        {
            RenderEngine.GetInstance().PlaySlide(mask, false, true, RenderingMode.Append, false);
        }

        /// <summary>Takes the mask off the output.</summary>
        public void ClearMasks(IRVDisplaySlide mask)
        {
            RenderEngine.GetInstance().PlaySlide(mask, false, true, RenderingMode.Remove, false);
        }

        /// <summary>Shows the output window if it is hidden.</summary>
        public void ShowOutput()
        {
            RenderEngine.GetInstance().ShowOutput();
        }

        /// <summary>Shows the output window if hidden, else hides it.</summary>
        public void SwitchOutput()
        {
            RenderEngine.GetInstance().ToggleOutput();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
