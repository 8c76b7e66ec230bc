/*
 * A WPF user control whose content is defined in its XAML and that exposes one bindable flag,
 * UseSmallRing, which is false unless set.
 */
using ProPresenter.DO.Media;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.ThumbnailOverlay
{
    /// <summary>
    /// Interaction logic for CloudMediaDownloadProgress.xaml
    /// </summary>
    public partial class CloudMediaDownloadProgress : UserControl
    {
        /// <summary>
        /// Registering UseSmallRing as a dependency property lets XAML set, bind or style it.
        /// </summary>
        public static readonly DependencyProperty UseSmallRingProperty =
            DependencyProperty.Register(nameof(UseSmallRing), typeof(bool), typeof(CloudMediaDownloadProgress), new PropertyMetadata(false));

        public bool UseSmallRing
        {
            get { return (bool)GetValue(UseSmallRingProperty); }
            // Bindings and XAML bypass this wrapper and call SetValue directly, so logic added
            // here would not always run.
            set { SetValue(UseSmallRingProperty, value); }
        }

        public CloudMediaDownloadProgress()
        {
            InitializeComponent();
        }
    }
}
