using System.Windows.Controls;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// The item list of a media bin (the bin's PART_RightView): the selected playlist's media, shown
    /// as thumbnails or as a detail list.
    /// </summary>
    public partial class RVMediaViewer : ListView
    {
    }
}
