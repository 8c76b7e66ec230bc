/*
 * Declares a user control whose code-behind exposes three dependency properties and otherwise only
 * loads its XAML: a TransitionParameters value, a media-transition flag and a fill brush.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using Pro.DO.Transitions;
using ProPresenter.UI.Theming;


namespace ProPresenter.UI.Transitions
{
    /// <summary>
    /// Interaction logic for ScrimControl.xaml
    /// </summary>
    public partial class ScrimControl : UserControl
    {
        public static readonly DependencyProperty TransitionProperty =
            DependencyProperty.Register(nameof(Transition), typeof(TransitionParameters), typeof(ScrimControl));

        public static readonly DependencyProperty IsMediaTransitionProperty =
            DependencyProperty.Register(nameof(IsMediaTransition), typeof(bool), typeof(ScrimControl));

        /// <summary>
        /// The default brush is read from AppTheme.Active once, when this static field is
        /// initialized. Every instance that leaves Fill unset shares it, and a theme change made
        /// later does not alter this default.
        /// </summary>
        public static readonly DependencyProperty FillProperty =
            DependencyProperty.Register(nameof(Fill), typeof(SolidColorBrush), typeof(ScrimControl),
                new FrameworkPropertyMetadata(AppTheme.Active.TRANSITIONFOREGROUND_CHECKED_CONTENT));

        /// <summary>
        /// Transition and IsMediaTransition are registered without metadata, so they default to
        /// null and false.
        /// </summary>
        public TransitionParameters Transition
        {
            get => (TransitionParameters)GetValue(TransitionProperty);
            set => SetValue(TransitionProperty, value);
        }

        public bool IsMediaTransition
        {
            get => (bool)GetValue(IsMediaTransitionProperty);
            set => SetValue(IsMediaTransitionProperty, value);
        }

        public SolidColorBrush Fill
        {
            get => (SolidColorBrush)GetValue(FillProperty);
            set => SetValue(FillProperty, value);
        }

        public ScrimControl()
        {
            InitializeComponent();
        }
    }
}
