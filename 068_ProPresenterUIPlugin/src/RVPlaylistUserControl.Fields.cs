using System.ComponentModel;
using System.Windows.Controls;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// The fields the playlist control's parts use and none of them declares: the parts that
    /// InitializeComponent builds in code, and the storage of its PropertyChanged event.
    /// </summary>
    public partial class RVPlaylistUserControl
    {
        private bool _contentLoaded;
        private PropertyChangedEventHandler om;

        internal RVPlaylistUserControl RVPlaylistControl;
        internal Grid PART_Container;
        internal RVTreeView PART_TreeView;
        internal Grid AddButtonsGrid;
        internal RVAddPlaylistButton PART_AddButtonControl;
    }
}
