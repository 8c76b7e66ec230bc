/*
 * Declares a download progress user control whose look is defined in its XAML, and gives it two
 * dependency properties: UseSmallRing and a ContentMargin thickness.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pro.UI.Controls
{
    /// <summary>
    /// Interaction logic for DownloadInProgressIndicator.xaml
    /// </summary>
    public partial class DownloadInProgressIndicator : UserControl
    {
        /// <summary>
        /// Registered without metadata, so its default is false.
        /// </summary>
        public static readonly DependencyProperty UseSmallRingProperty = DependencyProperty.Register(nameof(UseSmallRing),
                                                                                                      typeof(bool),
                                                                                                      typeof(DownloadInProgressIndicator));

        /// <summary>
        /// Defaults to zero on all four sides.
        /// </summary>
        public static readonly DependencyProperty ContentMarginProperty = DependencyProperty.Register(nameof(ContentMargin),
                                                                                                      typeof(Thickness),
                                                                                                      typeof(DownloadInProgressIndicator),
                                                                                                      new PropertyMetadata(new Thickness(0)));

        public DownloadInProgressIndicator()
        {
            InitializeComponent();
        }

        public bool UseSmallRing
        {
            get => (bool)GetValue(UseSmallRingProperty);
            set => SetValue(UseSmallRingProperty, value);
        }

        public Thickness ContentMargin
        {
            get => (Thickness)GetValue(ContentMarginProperty);
            set => SetValue(ContentMarginProperty, value);
        }
    }
}
