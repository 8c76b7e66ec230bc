/*
 * Holds an integer index and an RVPresentationInfo as two independent settable properties, with no
 * logic tying them together.
 */
namespace ProPresenter.UI.Plugin
{
    public class SelectedLibaryItemInfor
    {
        /// <summary>
        /// Starts at -1 until InfoIndex is assigned, and the setter stores any value without a
        /// check.
        /// </summary>
        private int  _infoIndex   = -1;
        private ProPresenter.BO.RenderingEngine.Entities.RVPresentationInfo _selectedLibraryItem;

        public int InfoIndex
        {
            get { return _infoIndex; }
            set { _infoIndex = value; }
        }

        public ProPresenter.BO.RenderingEngine.Entities.RVPresentationInfo SelectedLibraryItem
        {
            get { return _selectedLibraryItem; }
            set { _selectedLibraryItem = value; }
        }
    }

}
