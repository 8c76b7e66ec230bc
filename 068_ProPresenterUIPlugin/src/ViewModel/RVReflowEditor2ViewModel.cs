/*
 * Holds the presentation a reflow editor works on. It starts as null and raises no change event
 * when set.
 */
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.Common;

namespace ProPresenter.UI.Plugin.ViewModel
{
    public class RVReflowEditor2ViewModel
    {
        public RVPresentation ActivePresentation
        {
            get;
            set;
        }

        public RVReflowEditor2ViewModel()
        {
            this.ActivePresentation = null;
        }
    }
}
