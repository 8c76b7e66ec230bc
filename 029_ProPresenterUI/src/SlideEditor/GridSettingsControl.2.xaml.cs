namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// Interaction logic for GridSettingsControl.xaml
    /// </summary>
    public partial class GridSettingsControl
    {
        /// <summary>
        /// The panel's content comes entirely from its XAML.
        /// </summary>
        public GridSettingsControl()
        {
            InitializeComponent();
        }
    }
}
