using Pro.UI.Utility;
using ProPresenter.DO.Timer;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace ProPresenter.UI.Timer
{
    /// <summary>
    /// Interaction logic for TimerTypeSelector.xaml
    /// </summary>
    public partial class TimerTypeSelector : UserControl
    {
        /// <summary>
        /// Registered without metadata, so it starts at the enum's default value until bound.
        /// </summary>
        public TimerType SelectedTimerType
        {
            get { return (TimerType)GetValue(SelectedTimerTypeProperty); }
            set { SetValue(SelectedTimerTypeProperty, value); }
        }

        // Using a DependencyProperty as the backing store for SelectedTimerType.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty SelectedTimerTypeProperty =
            DependencyProperty.Register("SelectedTimerType", typeof(TimerType), typeof(TimerTypeSelector));

        public bool DisplayIcons
        {
            get { return (bool)GetValue(DisplayIconsProperty); }
            set { SetValue(DisplayIconsProperty, value); }
        }

        // Using a DependencyProperty as the backing store for DisplayIcons.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty DisplayIconsProperty =
            DependencyProperty.Register("DisplayIcons", typeof(bool), typeof(TimerTypeSelector), new FrameworkPropertyMetadata(true));

        public TimerTypeSelector()
        {
            InitializeComponent();
            // Waits for Loaded because the combo box template's toggle button is not in the visual
            // tree until then.
            Loaded += TimerTypeSelector_Loaded;
        }

        /// <summary>
        /// Clears the background and border of the template part named "toggleButton"; if the
        /// template has no such part, the combo box keeps its default look.
        /// </summary>
        private void TimerTypeSelector_Loaded(object sender, RoutedEventArgs e)
        {
            var tb = TimerTypeSelectorIcon.FindVisualChild<ToggleButton>(t => t.Name.Equals("toggleButton"));
            if (tb != null)
            {
                tb.Background = Brushes.Transparent;
                tb.BorderThickness = new Thickness(0);
            }
        }
    }
}
