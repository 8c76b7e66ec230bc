/*
 * WPF user control exposing a bool IsSelected dependency property, so bindings, styles or triggers
 * can drive its selected look.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.PresentationView.PresentationTimeline
{
    public partial class ActionItemTemplate : UserControl
    {
        /// <summary>
        /// Registered without metadata, so IsSelected defaults to false and no change callback
        /// runs.
        /// </summary>
        private static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register(
                nameof(IsSelected),
                typeof(bool),
                typeof(ActionItemTemplate));

        public bool IsSelected
        {
            get => (bool)GetValue(IsSelectedProperty);
            set => SetValue(IsSelectedProperty, value);
        }

        public ActionItemTemplate()
        {
            // Loads the control's XAML markup.
            InitializeComponent();
        }
    }
}
