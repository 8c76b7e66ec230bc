/*
 * A user control that holds one slide duration in a double dependency property, seeded from its
 * constructor argument so its XAML can bind to it.
 */
using System.Windows;
using System.Windows.Controls;
using Pro.UI.Controls;

namespace ProPresenter.UI.PresentationView
{
    /// <summary>
    /// Interaction logic for CustomSlideShowDuration.xaml
    /// </summary>

    public partial class CustomSlideShowDuration : UserControl
    {
        public static readonly DependencyProperty CustomDurationProperty =
            DependencyProperty.Register(nameof(CustomDuration), typeof(double), typeof(CustomSlideShowDuration));

        public double CustomDuration
        {
            get => (double)GetValue(CustomDurationProperty);
            set => SetValue(CustomDurationProperty, value);
        }

        public CustomSlideShowDuration(double customDuration)
        {
            InitializeComponent();
            // SetCurrentValue sets the value without replacing any binding the XAML places on the
            // property.
            SetCurrentValue(CustomDurationProperty, customDuration);
        }
    }
}
