/*
 * Code-behind for a transition picker that edits the transitions held by a bound TransitionHandler
 * and adds favorites to it. Two flags, IsGlobalAllowed and IncludeTextAnimations, are stored as
 * dependency properties so the XAML can bind to them. The favorite button has two paths. If the
 * active transition is not yet a favorite, it saves the transition as a new favorite and opens its
 * name for editing. If the active transition is already a favorite, it opens the button's context
 * menu. Mouse input to the favorite name editor only gets through while a favorite is active.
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
    public partial class ExtendedSelector
    {
        /// <summary>
        /// Registered without metadata, so changing the handler runs no callback here, unlike the
        /// inline selector.
        /// </summary>
        public static readonly DependencyProperty TransitionHandlerProperty =
            DependencyProperty.Register(nameof(TransitionHandler), typeof(TransitionHandler), typeof(ExtendedSelector));

        public static readonly DependencyProperty IsGlobalAllowedProperty =
            DependencyProperty.Register(nameof(IsGlobalAllowed), typeof(bool), typeof(ExtendedSelector));

        public static readonly DependencyProperty IncludeTextAnimationsProperty =
            DependencyProperty.Register(nameof(IncludeTextAnimations), typeof(bool), typeof(ExtendedSelector));

        public TransitionHandler? TransitionHandler
        {
            get => (TransitionHandler?)GetValue(TransitionHandlerProperty);
            set => SetValue(TransitionHandlerProperty, value);
        }

        public bool IsGlobalAllowed
        {
            get => (bool)GetValue(IsGlobalAllowedProperty);
            set => SetValue(IsGlobalAllowedProperty, value);
        }

        public bool IncludeTextAnimations
        {
            get => (bool)GetValue(IncludeTextAnimationsProperty);
            set => SetValue(IncludeTextAnimationsProperty, value);
        }

        public ExtendedSelector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Marking the event handled stops the mouse from reaching the name editor, so only a
        /// favorite's name can be edited. When the handler or its active transition is null, the
        /// comparison is null against Favorite, which is unequal, so the click is also blocked.
        /// </summary>
        private void FavoriteTransitionNameEdit_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (TransitionHandler?.ActiveTransition?.TransitionType != TransitionType.Favorite)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The name passed in is built from the preset name, the duration rounded to one decimal
        /// place and the set's existing favorites. For example, 2.46 seconds becomes 2.5. The name
        /// editor is then switched into edit mode so the new favorite can be renamed at once.
        /// </summary>
        private void AddToFavorite_Click(object sender, RoutedEventArgs e)
        {
            if (TransitionHandler == null)
            {
                return;
            }

            TransitionHandler.ActiveTransition.ThrowWhenNull("TransitionHandler.ActiveTransition");

            if (TransitionHandler.ActiveTransition.TransitionType != TransitionType.Favorite)
            {
                TransitionHandler.ActiveParameters.ThrowWhenNull("TransitionHandler.ActiveParameters");
                TransitionHandler.CreateFavorite(TransitionHelper.CreateNewFavoriteTransitionName(TransitionHandler.ActiveTransition.Preset.Name, Math.Round(TransitionHandler.ActiveParameters.Duration.TotalSeconds, 1), TransitionHandler.Set.FavoriteTransitions));
                FavoriteTransitionNameEdit.EnterEditMode();
            }
            else
            {
                // The target and the placement are set before IsOpen, so the menu opens directly
                // below the favorite button.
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
