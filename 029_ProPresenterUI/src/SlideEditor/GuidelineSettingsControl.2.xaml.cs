namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// Interaction logic for GuidelineSettingsControl.xaml
    /// </summary>
    public partial class GuidelineSettingsControl
    {
        /// <summary>
        /// The panel's content comes entirely from its XAML.
        /// </summary>
        public GuidelineSettingsControl()
        {
            InitializeComponent();
        }
    }
}
