using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors {
    /// <summary>
    /// PropDocumentInspector.xaml 的交互逻辑
    /// </summary>
    public partial class PropDocumentInspector : UserControl {
        #region Construction

        /// <summary>
        /// Initializes a new instance of the PropDocumentInspector class.
        /// </summary>
        public PropDocumentInspector() {
            // Builds the tree from the XAML. The markup holds only an empty grid, so this control
            // draws nothing of its own.
            InitializeComponent();
        }

        #endregion
    }
}
