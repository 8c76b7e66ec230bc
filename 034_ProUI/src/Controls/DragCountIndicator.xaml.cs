/*
 * Declares a user control defined in XAML that shows a count during a drag, exposing Count as a
 * dependency property.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pro.UI.Controls
{
    /// <summary>
    /// Interaction logic for DragCountIndicator.xaml
    /// </summary>
    public partial class DragCountIndicator : UserControl
    {
        /// <summary>
        /// Registered without metadata, so Count starts at 0.
        /// </summary>
        public static readonly DependencyProperty CountProperty = DependencyProperty.Register(nameof(Count),
                                                                                              typeof(int),
                                                                                              typeof(DragCountIndicator));

        public DragCountIndicator()
        {
            InitializeComponent();
        }

        public int Count
        {
            get => (int)GetValue(CountProperty);
            set => SetValue(CountProperty, value);
        }
    }
}
