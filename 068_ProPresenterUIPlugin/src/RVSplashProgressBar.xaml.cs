namespace ProPresenter.UI.Plugin
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for RVSplashProgressBar.xaml
    /// </summary>
    public partial class RVSplashProgressBar : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RVSplashProgressBar"/> class.
        /// </summary>
        public RVSplashProgressBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set the progress bar to indeterminate.
        /// </summary>
        /// <param name="isIndeterminate">if set to <c>true</c> [is indeterminate].</param>
        public void SetProgressIndeterminate(bool isIndeterminate)
        {
            // While indeterminate, the bar animates continuously and the Value set by SetProgress
            // is not shown.
            this.progressBar.IsIndeterminate = isIndeterminate;
        }

        /// <summary>
        /// Set progress bar value
        /// </summary>
        /// <param name="value"></param>
        public void SetProgress(int value)
        {
            // Must be called on the UI thread since it touches the control directly; the value is
            // clamped by the bar's Minimum and Maximum.
            this.progressBar.Value = value;
        }
    }
}
