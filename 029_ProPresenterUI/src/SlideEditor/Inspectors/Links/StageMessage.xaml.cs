/*
 * A user control exposing two dependency properties, a flash switch and a flash color, which its
 * XAML and outer bindings can both read and write.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    /// <summary>
    /// Interaction logic for StageMessage.xaml
    /// </summary>
    public partial class StageMessage : UserControl
    {
        /// <summary>
        /// Defaults to false and binds two-way by default, so a plain binding from a parent writes
        /// changes back to its source.
        /// </summary>
        public static readonly DependencyProperty ShouldFlashProperty =
            DependencyProperty.Register(nameof(ShouldFlash), typeof(bool), typeof(StageMessage), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// Defaults to Colors.Green and is also two-way by default.
        /// </summary>
        public static readonly DependencyProperty FlashColorProperty =
            DependencyProperty.Register(nameof(FlashColor), typeof(Color), typeof(StageMessage), new FrameworkPropertyMetadata(Colors.Green, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// The wrapper only forwards to GetValue and SetValue; bindings bypass it, so logic placed
        /// here would not run on bound changes.
        /// </summary>
        public bool ShouldFlash
        {
            get { return (bool)GetValue(ShouldFlashProperty); }
            set { SetValue(ShouldFlashProperty, value); }
        }

        public Color FlashColor
        {
            get { return (Color)GetValue(FlashColorProperty); }
            set { SetValue(FlashColorProperty, value); }
        }

        public StageMessage()
        {
            InitializeComponent();
        }
    }
}
