/*
 * Exposes a bindable CustomTime number. On the control's first visibility change, it moves
 * keyboard focus to TimeControl if the control is visible at that moment.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.PropGroups {
    /// <summary>
    /// Interaction logic for PropCustomClearTime.xaml
    /// </summary>
    public partial class PropCustomClearTime : UserControl
    {
        /// <summary>
        /// Registered without metadata, so CustomTime defaults to 0.0 and has no change callback or
        /// coercion.
        /// </summary>
        public static readonly DependencyProperty CustomTimeProperty =
            DependencyProperty.Register(nameof(CustomTime), typeof(double), typeof(PropCustomClearTime));

        public double CustomTime
        {
            get => (double) GetValue(CustomTimeProperty);
            set => SetValue(CustomTimeProperty, value);
        }

        public PropCustomClearTime()
        {
            InitializeComponent();
            IsVisibleChanged += PropCustomClearTime_IsVisibleChanged;
        }

        private void PropCustomClearTime_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The handler detaches before checking, so it runs at most once per instance. If that
            // first change hides the control, this handler never focuses TimeControl.
            IsVisibleChanged -= PropCustomClearTime_IsVisibleChanged;
            if (IsVisible)
            {
                TimeControl.Focus();
            }
        }
    }
}
