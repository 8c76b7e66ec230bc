/*
 * Shows a modal window that edits an RVShadowOutlineFormatSettings object through XAML bindings.
 * The caller assigns ShadowOutlineFormatSettings before showing the window, and the Loaded handler
 * makes it the DataContext. The Done button raises DoneButtonClicked and then closes the window.
 * New settings start with every numeric value at zero.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace ProPresenter.UI.Plugin
{
    public partial class RVOutlineShadowPopUp : Window
    {
        public RVShadowOutlineFormatSettings ShadowOutlineFormatSettings { get; set; }
        public RVOutlineShadowPopUp()
        {
            InitializeComponent();
            // The DataContext is assigned on Loaded rather than here, so settings assigned after
            // construction but before the window is shown are still used.
            this.Loaded += RVOutlineShadowPopUp_Loaded;
        }

        void RVOutlineShadowPopUp_Loaded(object sender, RoutedEventArgs e)
        {
            this.DataContext = ShadowOutlineFormatSettings;
        }

        #region

        public event DoneButtonClicked DoneButtonClicked;

        private void DoneButton_Click(object sender, RoutedEventArgs e)
        {
            // With no subscribers the event is skipped, and the window still closes.
            if (this.DoneButtonClicked != null)
                this.DoneButtonClicked();
            this.Close();
        }
        #endregion
    }

    /// <summary>
    /// The event passes no arguments, so subscribers read the edited values from the settings
    /// object they supplied.
    /// </summary>
    public delegate void DoneButtonClicked();

    #region RVShadowOutlineFormatSettings
    public class RVShadowOutlineFormatSettings
    {
        #region properties
        public Color OutlineColor { get; set; }
        public Color ShadowColor { get; set; }
        public double ShadowLength { get; set; }
        public double ShadowRadius { get; set; }
        public double ShadowRotationAngle { get; set; }
        public double OutlineWidth { get; set; }
        #endregion

        /// <summary>
        /// The colors are not set here and keep the default Color value.
        /// </summary>
        public RVShadowOutlineFormatSettings()
        {
            #region Set defaults
            ShadowLength = 0;
            ShadowRadius = 0;
            ShadowRotationAngle = 0;
            OutlineWidth = 0;
            #endregion
        }
    }
    #endregion

}
