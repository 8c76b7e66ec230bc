using System.Windows.Controls;

namespace ProPresenter.UI.Preferences.Label
{
    /// <summary>
    /// Interaction logic for LabelDragVisual.xaml
    /// </summary>
    public partial class LabelDragVisual : UserControl
    {
        /// <summary>
        /// Visual shown while a label is being dragged; layout comes from the XAML.
        /// </summary>
        public LabelDragVisual()
        {
            InitializeComponent();
        }
    }
}
