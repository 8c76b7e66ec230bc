/*
 * Code-behind for a compact transition picker with a label, a remove button and a favorite button,
 * all acting on a bound TransitionHandler. Whenever a handler is assigned, the property callback
 * turns on its continuous finalize mode. SelectedTransition binds two-way by default, so changes
 * made inside the control flow back to the binding source without setting Mode. The favorite
 * button works as in the extended selector. It creates and names a new favorite unless the active
 * transition already is one, in which case it opens the button's context menu. The name editor
 * only receives mouse clicks while a favorite is active.
 */
using Pro.Common.Nullability;
using Pro.DO.Transitions;
using Pro.UI.Controls;
using ProPresenter.DO.Transitions;
using System;
using System.Windows;
using System.Windows.Input;

namespace ProPresenter.UI.Transitions
{
    public partial class InlineSelector
    {
        public static readonly DependencyProperty LabelProperty =
            DependencyProperty.Register(nameof(Label), typeof(string), typeof(InlineSelector));

        /// <summary>
        /// The changed callback lets each newly assigned handler be set up for this control.
        /// </summary>
        public static readonly DependencyProperty TransitionHandlerProperty =
            DependencyProperty.Register(nameof(TransitionHandler), typeof(TransitionHandler), typeof(InlineSelector), new FrameworkPropertyMetadata(OnTransitionHandlerChanged));

        public static readonly DependencyProperty SelectedTransitionProperty =
            DependencyProperty.Register(nameof(SelectedTransition), typeof(TransitionParameters), typeof(InlineSelector), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty IncludeTextAnimationsProperty =
            DependencyProperty.Register(nameof(IncludeTextAnimations), typeof(bool), typeof(InlineSelector));

        public string Label
        {
            get => (string)GetValue(LabelProperty);
            set => SetValue(LabelProperty, value);
        }

        public TransitionHandler? TransitionHandler
        {
            get => (TransitionHandler?)GetValue(TransitionHandlerProperty);
            set => SetValue(TransitionHandlerProperty, value);
        }

        public TransitionParameters? SelectedTransition
        {
            get => (TransitionParameters?)GetValue(SelectedTransitionProperty);
            set => SetValue(SelectedTransitionProperty, value);
        }

        public bool IncludeTextAnimations
        {
            get => (bool)GetValue(IncludeTextAnimationsProperty);
            set => SetValue(IncludeTextAnimationsProperty, value);
        }

        /// <summary>
        /// Runs every time the property changes, including when it is set to null. In that case the
        /// cast yields null and the update below does nothing.
        /// </summary>
        private static void OnTransitionHandlerChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var selector = (InlineSelector)d;
            selector.UpdateTransitionHandler((TransitionHandler)e.NewValue);
        }

        public InlineSelector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the new handler is changed. A handler that was previously assigned keeps whatever
        /// IsContinuousFinalize value it already had.
        /// </summary>
        private void UpdateTransitionHandler(TransitionHandler newHandler)
        {
            if (newHandler != null)
            {
                newHandler.IsContinuousFinalize = true;
            }
        }

        private void RemoveButton_Click(object sender, RoutedEventArgs e)
        {
            // If no handler is bound, the conditional call does nothing and the click is ignored.
            TransitionHandler?.RemoveTransition();
        }

        /// <summary>
        /// Handling the preview event keeps the click from reaching the name editor unless the
        /// active transition is a favorite. A null handler or transition also counts as not a
        /// favorite.
        /// </summary>
        private void FavoriteTransitionNameEdit_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (TransitionHandler?.ActiveTransition?.TransitionType != TransitionType.Favorite)
            {
                e.Handled = true;
            }
        }

        private void FavoriteButton_Click(object sender, RoutedEventArgs e)
        {
            // Unlike the extended selector, a missing active transition is silently ignored rather
            // than checked further, so the preset and duration below are only read when a
            // transition exists.
            if (TransitionHandler?.ActiveTransition == null)
            {
                return;
            }
            if (TransitionHandler.ActiveTransition.TransitionType != TransitionType.Favorite)
            {
                TransitionHandler.ActiveParameters.ThrowWhenNull("TransitionHandler.ActiveParameters");
                // The favorite name combines the preset name, the duration rounded to one decimal
                // place and the existing favorites. For example, 3.04 seconds is rounded to 3.0.
                TransitionHandler.CreateFavorite(TransitionHelper.CreateNewFavoriteTransitionName(TransitionHandler.ActiveTransition.Preset.Name, Math.Round(TransitionHandler.ActiveParameters.Duration.TotalSeconds, 1), TransitionHandler.Set.FavoriteTransitions));
                FavoriteTransitionNameEdit.EnterEditMode();
            }
            else
            {
                FavoriteButton.ContextMenu.PlacementTarget = FavoriteButton;
                FavoriteButton.ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
                FavoriteButton.ContextMenu.IsOpen = true;
            }
        }

        private void FavoriteCreatedFromSaveAs()
        {
            FavoriteTransitionNameEdit.EnterEditMode();
        }
    }
}
