/*
 * Declares a user control whose code-behind only registers three dependency properties, so markup
 * can set or bind them: a TransitionHandler and two flags. Its constructor loads the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using Pro.DO.Transitions;

namespace ProPresenter.UI.Transitions
{
    public partial class CompactSelector : UserControl
    {
        /// <summary>
        /// None of these registrations passes metadata, so an unset TransitionHandler reads as null
        /// and both flags read as false.
        /// </summary>
        public static readonly DependencyProperty TransitionHandlerProperty =
            DependencyProperty.Register(nameof(TransitionHandler), typeof(TransitionHandler), typeof(CompactSelector));

        public static readonly DependencyProperty IsGlobalAllowedProperty =
            DependencyProperty.Register(nameof(IsGlobalAllowed), typeof(bool), typeof(CompactSelector));

        public static readonly DependencyProperty IncludeTextAnimationsProperty =
            DependencyProperty.Register(nameof(IncludeTextAnimations), typeof(bool), typeof(CompactSelector));

        public TransitionHandler TransitionHandler
        {
            get => (TransitionHandler)GetValue(TransitionHandlerProperty); set => SetValue(TransitionHandlerProperty, value);
        }
        public bool IsGlobalAllowed
        {
            get => (bool)GetValue(IsGlobalAllowedProperty); set => SetValue(IsGlobalAllowedProperty, value);
        }
        public bool IncludeTextAnimations
        {
            get => (bool)GetValue(IncludeTextAnimationsProperty); set => SetValue(IncludeTextAnimationsProperty, value);
        }

        /// <summary>
        /// InitializeComponent loads the control's XAML. Nothing else is set up here, so all state
        /// comes in through the properties above.
        /// </summary>
        public CompactSelector()
        {
            InitializeComponent();
        }
    }
}
