/*
 * Edits a custom clear time, exposing the value as a bindable double and moving keyboard focus
 * into TimeControl the first time the control's visibility changes to shown.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.PropGroups
{
    public partial class PropCustomClearTime : UserControl
    {
        public double CustomTime
        {
            get { return (double)GetValue(CustomTimeProperty); }
            set { SetValue(CustomTimeProperty, value); }
        }

        public PropCustomClearTime()
        {
            this.InitializeComponent();

            this.IsVisibleChanged += PropCustomClearTime_IsVisibleChanged;
        }

        private void PropCustomClearTime_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The handler detaches on the first visibility change of either kind, so if the
            // control first becomes hidden, focus is never moved when it is later shown.
            this.IsVisibleChanged -= PropCustomClearTime_IsVisibleChanged;

            if (this.IsVisible)
            {
                this.TimeControl.Focus();
            }
        }

        public static readonly DependencyProperty CustomTimeProperty = DependencyProperty.Register("CustomTimeProperty", typeof(double), typeof(PropCustomClearTime));
    }
}
