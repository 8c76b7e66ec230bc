/*
 * Pairs a presentation to print with an optional group arrangement. The getter returns the stored
 * arrangement, or null when none was set.
 */
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;

namespace ProPresenter.UI.Plugin.Print
{
    public class PrintPresentationInfo
    {
        public IRVPresentation Presentation { get; set; }

        private RVGroupArrangement _preferredArrangement;
        public RVGroupArrangement GroupArrangement
        {
            get
            {
                if (_preferredArrangement != null) return _preferredArrangement;
                else return null;
            }
            set
            {
                _preferredArrangement = value;
            }
        }
    }
}
