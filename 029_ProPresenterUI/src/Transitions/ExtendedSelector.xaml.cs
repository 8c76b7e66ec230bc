/*
 * Code-behind for a WPF control that lets the user pick a transition and manage favourite
 * transitions through a TransitionHandler supplied by a dependency property. Each UI event reads
 * the handler's active transition and calls into the handler. Picking a list item activates it.
 * The favourite button either creates a favourite from the active preset and duration, or opens a
 * menu to save, save as new or remove. Committing the name text renames the active favourite
 * through an async command. Each event handler that reads TransitionHandler returns without acting
 * on it when it is null.
 */
using System;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Nullability;
using Pro.UI.Controls;
using ProPresenter.DO.Transitions;
using System.Windows;
using TransitionHandler = Pro.DO.Transitions.TransitionHandler;

namespace ProPresenter.UI.Transitions
{
    public partial class ExtendedSelector
    {
        /// <summary>
        /// Registered without metadata, so it starts as null and a change runs no callback; the
        /// handlers read it fresh on each event instead.
        /// </summary>
        public static readonly DependencyProperty TransitionHandlerProperty = DependencyProperty.Register(
            nameof(TransitionHandler), typeof(TransitionHandler), typeof(ExtendedSelector));

        /// <summary>
        /// Like the other registrations here it has no metadata, so the value starts at the type
        /// default, false.
        /// </summary>
        public static readonly DependencyProperty IsGlobalAllowedProperty = DependencyProperty.Register(
            nameof(IsGlobalAllowed), typeof(bool), typeof(ExtendedSelector));

        public static readonly DependencyProperty IncludeTextAnimationsProperty = DependencyProperty.Register(
            nameof(IncludeTextAnimations), typeof(bool), typeof(ExtendedSelector));

        /// <summary>
        /// Handler, favourite and new name travel as one tuple because a relay command takes a
        /// single parameter.
        /// </summary>
        readonly AsyncRelayCommand<(TransitionHandler Handler, Pro.DO.Transitions.Favorite.FavoriteTransition Favorite, string Name)> _renameFavoriteCommand;

        public TransitionHandler? TransitionHandler
        {
            // The wrappers only forward to GetValue and SetValue because bindings and styles set
            // the property without going through them.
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
            // Builds the named elements, such as FavoriteTransitionNameEdit and FavoriteButton,
            // that the handlers below use.
            InitializeComponent();
            // AllowConcurrentExecutions lets a second rename start while an earlier one is still
            // running instead of being refused.
            _renameFavoriteCommand = new AsyncRelayCommand<(TransitionHandler Handler, Pro.DO.Transitions.Favorite.FavoriteTransition Favorite, string Name)>(
                rename => rename.Handler.RenameFavoriteAsync(rename.Favorite, rename.Name),
                AsyncRelayCommandOptions.AllowConcurrentExecutions);
        }

        /// <summary>
        /// This swallows the press unless the active transition is Favorite, so the name can't be
        /// edited otherwise. A missing handler or transition also counts as not Favorite.
        /// </summary>
        void FavoriteTransitionNameEdit_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (TransitionHandler?.ActiveTransition?.TransitionType != Pro.DO.Transitions.TransitionType.Favorite)
                e.Handled = true;
        }

        void AddToFavorite_Click(object sender, RoutedEventArgs e)
        {
            if (TransitionHandler is null)
            {
                return;
            }

            TransitionHandler.ActiveTransition.ThrowWhenNull("TransitionHandler.ActiveTransition");

            if (TransitionHandler.ActiveTransition.TransitionType is not Pro.DO.Transitions.TransitionType.Favorite)
            {
                TransitionHandler.ActiveParameters.ThrowWhenNull("TransitionHandler.ActiveParameters");

                // The name is built from the preset name, the duration rounded to one decimal
                // (1.26 s gives 1.3) and the set's existing favourites; EnterEditMode then opens
                // the new name for editing straight away.
                TransitionHandler.CreateFavorite(TransitionHelper.CreateNewFavoriteTransitionName(
                    TransitionHandler.ActiveTransition.Preset.Name,
                    Math.Round(TransitionHandler.ActiveParameters.Duration.TotalSeconds, 1),
                    TransitionHandler.Set.FavoriteTransitions));
                FavoriteTransitionNameEdit.EnterEditMode();
            }
            else
            {
                // A Favorite transition opens the menu below the button instead of creating a
                // favourite.
                FavoriteButton.ContextMenu.PlacementTarget = FavoriteButton;
                FavoriteButton.ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
                FavoriteButton.ContextMenu.IsOpen = true;
            }
        }

        /// <summary>
        /// Only the first added item is used; an empty AddedItems, as on deselection, or an item
        /// that is not a TransitionBase changes nothing.
        /// </summary>
        void TransitionList_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The chosen favourite, recent or standard transition becomes the handler's active one.
            if (e.AddedItems.Count > 0 && e.AddedItems[0] is Pro.DO.Transitions.TransitionBase transition)
            {
                TransitionHandler?.ActivateTransition(transition);
            }
        }

        /// <summary>
        /// Shared with SaveAsNewFavorite_Click so a favourite made from the menu has its name
        /// opened for editing the same way as one made by the button.
        /// </summary>
        void FavoriteCreatedFromSaveAs()
        {
            FavoriteTransitionNameEdit.EnterEditMode();
        }

        /// <summary>
        /// The favourite button's menu: keeps the edited parameters in the active favourite.
        /// </summary>
        void SaveFavoriteChanges_Click(object sender, RoutedEventArgs e)
        {
            TransitionHandler?.SaveChanges();
        }

        /// <summary>
        /// The favourite button's menu: saves the active parameters as a new favourite and opens
        /// its name for editing.
        /// </summary>
        void SaveAsNewFavorite_Click(object sender, RoutedEventArgs e)
        {
            // Returns when there is no handler or its IsActive is not true; otherwise the
            // favourite is named exactly as in AddToFavorite_Click.
            if (TransitionHandler is not { IsActive: true })
            {
                return;
            }

            TransitionHandler.CreateFavorite(TransitionHelper.CreateNewFavoriteTransitionName(
                TransitionHandler.ActiveTransition.Preset.Name,
                Math.Round(TransitionHandler.ActiveParameters.Duration.TotalSeconds, 1),
                TransitionHandler.Set.FavoriteTransitions));
            FavoriteCreatedFromSaveAs();
        }

        /// <summary>
        /// The favourite button's menu: removes the active favourite from the set.
        /// </summary>
        void RemoveFavorite_Click(object sender, RoutedEventArgs e)
        {
            // The pattern checks both that a handler exists and that its active transition is a
            // FavoriteTransition, binding that object so the same one is removed.
            if (TransitionHandler is { ActiveTransition: Pro.DO.Transitions.Favorite.FavoriteTransition favorite })
            {
                TransitionHandler.RemoveFavorite(favorite);
            }
        }

        /// <summary>
        /// Runs when the name edit commits text; the rename happens only while the active
        /// transition is a favourite, and Execute starts the async rename without this handler
        /// waiting for it.
        /// </summary>
        void FavoriteTransitionNameEdit_TextCommitted(EditableTextBlock sender, string name)
        {
            if (TransitionHandler is { ActiveTransition: Pro.DO.Transitions.Favorite.FavoriteTransition favorite })
            {
                _renameFavoriteCommand.Execute((TransitionHandler, favorite, name));
            }
        }
    }
}
