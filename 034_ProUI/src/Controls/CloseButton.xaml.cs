using System.Windows;
using System.Windows.Controls;

namespace Pro.UI.Controls
{
    /// <summary>
    /// A small square button used to close a view.
    /// </summary>
    public partial class CloseButton : Button
    {
        /// <summary>
        /// The default 24x24 square applies only to this type. An explicit Width or Height on an
        /// instance still wins.
        /// </summary>
        static CloseButton()
        {
            WidthProperty.OverrideMetadata(typeof(CloseButton), new FrameworkPropertyMetadata(24.0));
            HeightProperty.OverrideMetadata(typeof(CloseButton), new FrameworkPropertyMetadata(24.0));
        }

        public CloseButton()
        {
            InitializeComponent();
        }
    }
}
