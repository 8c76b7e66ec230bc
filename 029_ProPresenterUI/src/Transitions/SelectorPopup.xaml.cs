/*
 * Defines an anchored popup that ties its open and close events to a TransitionHandler. Opening
 * asks the handler to activate the current SelectedTransition, and closing finalizes it only while
 * the handler reports itself active. SelectedTransition binds two-way by default, so a bound
 * source sees changes made through the popup.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using Pro.DO.Transitions;
using Pro.UI.Controls;

namespace ProPresenter.UI.Transitions
{
    public partial class SelectorPopup : AnchoredPopup
    {
        public static readonly DependencyProperty SelectedTransitionProperty =
            DependencyProperty.Register(nameof(SelectedTransition), typeof(TransitionParameters), typeof(SelectorPopup),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        public static readonly DependencyProperty TransitionHandlerProperty =
            DependencyProperty.Register(nameof(TransitionHandler), typeof(TransitionHandler), typeof(SelectorPopup));

        public static readonly DependencyProperty IsGlobalAllowedProperty =
            DependencyProperty.Register(nameof(IsGlobalAllowed), typeof(bool), typeof(SelectorPopup));

        public TransitionParameters SelectedTransition
        {
            get => (TransitionParameters)GetValue(SelectedTransitionProperty); set => SetValue(SelectedTransitionProperty, value);
        }
        public TransitionHandler TransitionHandler
        {
            get => (TransitionHandler)GetValue(TransitionHandlerProperty); set => SetValue(TransitionHandlerProperty, value);
        }
        public bool IsGlobalAllowed
        {
            get => (bool)GetValue(IsGlobalAllowedProperty); set => SetValue(IsGlobalAllowedProperty, value);
        }

        public SelectorPopup()
        {
            InitializeComponent();

            // SetCurrentValue centers the popup without replacing a binding, so a
            // HorizontalAlignment that the consuming markup sets or binds still takes effect.
            SetCurrentValue(HorizontalAlignmentProperty, HorizontalAlignment.Center);
        }

        protected override void OnOpened(EventArgs e)
        {
            base.OnOpened(e);

            // The base handler runs first. If no handler is set, the null-conditional call leaves
            // opening with nothing more to do.
            TransitionHandler?.ActivateTransition(SelectedTransition);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            // Comparing with true treats a null handler like an inactive one. Closing with no
            // handler, or after the transition is no longer active, skips FinalizeTransition.
            if (TransitionHandler?.IsActive == true)
            {
                TransitionHandler.FinalizeTransition();
            }
        }
    }
}
