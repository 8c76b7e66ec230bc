/*
 * Wraps one RVPresentationView so that bound views are told when the presentation view it holds is
 * replaced.
 */
using System.Windows;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.Common.WpfHelpers;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// This entity holds the presentation view a rendering view shows.
    /// </summary>
    public class SlideRenderInfo : ObservableObject
    {
        #region Private Members
        
        /// <summary>
        /// Backing field for CurrentPresentationView; only the constructor and the private setter
        /// assign it.
        /// </summary>
        private RVPresentationView _presentationView;
        
        #endregion
        
        #region Public Properties

        public RVPresentationView CurrentPresentationView
        {
            get { return this._presentationView; }
            // Only code inside this class can replace the view, and each replacement raises
            // PropertyChanged for CurrentPresentationView.
            private set
            {
                this._presentationView = value;
                this.RaisePropertyChanged("CurrentPresentationView");
            }
        }
       
        #endregion
        
        public SlideRenderInfo(RVPresentationView presentationView)
        {
              
            // Assigns the field directly, so no change notification is raised during construction.
            this._presentationView = presentationView;
        }
    }

}
