/*
 * Code-behind for a compact WPF transition selector with a label, a remove button and favourite
 * controls, all driven by a TransitionHandler dependency property. Assigning a handler, including
 * through a binding, runs a change callback that sets IsContinuousFinalize on it. The remove
 * button removes the handler's transition. The favourite button either creates a favourite named
 * from the active preset and its duration and opens that name for editing, or, when a favourite is
 * already active, opens a menu to save changes, save as new or remove. Committed name text renames
 * the active favourite through an async command that does not block the UI thread.
 */
using System;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Nullability;
using Pro.UI.Controls;
using ProPresenter.DO.Transitions;
using System.Windows;
using TransitionHandler = Pro.DO.Transitions.TransitionHandler;
using TransitionParameters = Pro.DO.Transitions.TransitionParameters;
using TransitionType = Pro.DO.Transitions.TransitionType;

namespace ProPresenter.UI.Transitions
{
    public partial class InlineSelector
    {
        /// <summary>
        /// Registered without metadata, so the label starts as null.
        /// </summary>
        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register(
            nameof(Label), typeof(string), typeof(InlineSelector));

        /// <summary>
        /// The change callback is needed because bindings set the value through SetValue and never
        /// call the CLR setter, so logic placed in the setter would be skipped.
        /// </summary>
        public static readonly DependencyProperty TransitionHandlerProperty = DependencyProperty.Register(
            nameof(TransitionHandler), typeof(TransitionHandler), typeof(InlineSelector),
            new FrameworkPropertyMetadata(OnTransitionHandlerChanged));

        /// <summary>
        /// Binds two-way by default, so a binding without an explicit Mode writes changes back to
        /// its source; the default value is null.
        /// </summary>
        public static readonly DependencyProperty SelectedTransitionProperty = DependencyProperty.Register(
            nameof(SelectedTransition), typeof(TransitionParameters), typeof(InlineSelector),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty IncludeTextAnimationsProperty = DependencyProperty.Register(
            nameof(IncludeTextAnimations), typeof(bool), typeof(InlineSelector));

        /// <summary>
        /// Handler, favourite and new name travel as one tuple because a relay command takes a
        /// single parameter.
        /// </summary>
        readonly AsyncRelayCommand<(TransitionHandler Handler, Pro.DO.Transitions.Favorite.FavoriteTransition Favorite, string Name)> _renameFavoriteCommand;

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
        /// Property metadata needs a static callback, so this casts the sender back to the control
        /// and forwards only the new value.
        /// </summary>
        static void OnTransitionHandlerChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((InlineSelector)d).UpdateTransitionHandler((TransitionHandler?)e.NewValue);
        }

        public InlineSelector()
        {
            InitializeComponent();
            // AllowConcurrentExecutions lets a second committed name start its rename while an
            // earlier one is still running instead of being refused.
            _renameFavoriteCommand = new AsyncRelayCommand<(TransitionHandler Handler, Pro.DO.Transitions.Favorite.FavoriteTransition Favorite, string Name)>(
                rename => rename.Handler.RenameFavoriteAsync(rename.Favorite, rename.Name),
                AsyncRelayCommandOptions.AllowConcurrentExecutions);
        }

        /// <summary>
        /// A null handler, as when a binding is cleared, skips the assignment, and nothing here
        /// resets the flag on a handler that is replaced.
        /// </summary>
        void UpdateTransitionHandler(TransitionHandler? newHandler)
        {
            if (newHandler is not null)
            {
                newHandler.IsContinuousFinalize = true;
            }
        }

        void RemoveButton_Click(object sender, RoutedEventArgs e)
        {
            // Does nothing when no handler is assigned.
            TransitionHandler?.RemoveTransition();
        }

        /// <summary>
        /// This keeps the press from reaching the name edit unless the active transition is Favorite.
        /// No handler or no active transition also blocks it.
        /// </summary>
        void FavoriteTransitionNameEdit_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (TransitionHandler?.ActiveTransition?.TransitionType != TransitionType.Favorite)
                e.Handled = true;
        }

        void FavoriteButton_Click(object sender, RoutedEventArgs e)
        {
            // Returns when there is no handler or no active transition, so a click with nothing
            // selected has no effect.
            if (TransitionHandler?.ActiveTransition is null)
            {
                return;
            }

            if (TransitionHandler.ActiveTransition.TransitionType is not TransitionType.Favorite)
            {
                TransitionHandler.ActiveParameters.ThrowWhenNull("TransitionHandler.ActiveParameters");
                // A duration of 1.26 s reaches the helper as 1.3, together with the preset name
                // and the existing favourites; EnterEditMode then lets the user rename the new
                // favourite at once.
                TransitionHandler.CreateFavorite(TransitionHelper.CreateNewFavoriteTransitionName(
                    TransitionHandler.ActiveTransition.Preset.Name,
                    Math.Round(TransitionHandler.ActiveParameters.Duration.TotalSeconds, 1),
                    TransitionHandler.Set.FavoriteTransitions));
                FavoriteTransitionNameEdit.EnterEditMode();
            }
            else
            {
                // A Favorite transition opens the button's menu below it instead of creating another
                // favourite.
                FavoriteButton.ContextMenu.PlacementTarget = FavoriteButton;
                FavoriteButton.ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
                FavoriteButton.ContextMenu.IsOpen = true;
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
            // favourite is named as in FavoriteButton_Click.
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

        void FavoriteTransitionNameEdit_TextCommitted(EditableTextBlock sender, string name)
        {
            // Runs when the name edit commits text; the rename happens only while the active
            // transition is a favourite, and Execute starts the async rename without this handler
            // waiting for it.
            if (TransitionHandler is { ActiveTransition: Pro.DO.Transitions.Favorite.FavoriteTransition favorite })
            {
                _renameFavoriteCommand.Execute((TransitionHandler, favorite, name));
            }
        }
    }
}
