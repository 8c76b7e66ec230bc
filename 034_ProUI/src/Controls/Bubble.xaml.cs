/*
 * Code-behind for a user control that loads its XAML and holds one bindable IsActive flag, false
 * by default. BubbleProgressControl sets the flag during layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pro.UI.Controls
{
    /// <summary>
    /// Interaction logic for Bubble.xaml
    /// </summary>
    public partial class Bubble : UserControl
    {
        public Bubble() => InitializeComponent();

        public static readonly DependencyProperty IsActiveProperty =
            DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(Bubble));

        public bool IsActive
        {
            get => (bool)GetValue(IsActiveProperty);
            set => SetValue(IsActiveProperty, value);
        }
    }
}
