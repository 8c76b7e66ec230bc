/*
 * Code-behind for the library and playlist panel: it forwards focus, context-menu, rename and
 * navigation events from the visual tree to the view model found in DataContext, and publishes
 * creation events for the add-menu items. Every handler that needs the view model reads it through
 * LibraryVM on each call, so without an ILibraryVM DataContext those handlers do nothing. Renaming
 * works in two modes: editing the collapsed header text box, or locating the active playlist or
 * library container and opening its editable text block. Dragging the splitter far enough toggles
 * the shared collapsed layout setting.
 */
using Pro.UI.Controls;
using ProPresenter.UI.ViewModels.Library;
using ProPresenter.UI.ViewModels.Library.Cue;
using Pro.UI.Utility;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Librarian;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace ProPresenter.UI.LibraryView
{
    /// <summary>
    /// Interaction logic for LibraryView.xaml
    /// </summary>
    public partial class LibraryView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Cast on every access rather than cached, so it follows DataContext changes; null when
        /// the context is not an ILibraryVM.
        /// </summary>
        private ILibraryVM? LibraryVM => DataContext as ILibraryVM;
        /// <summary>
        /// Vertical change, in device-independent units, that the splitter drag must reach to
        /// switch the collapsed setting; for example -120 collapses, while -60 leaves it unchanged.
        /// </summary>
        private const double DragCollapseThreshold = 100;
        /// <summary>
        /// The application's input actions; the new-presentation and planning-service playlist items
        /// run their routed commands, which the main window binds.
        /// </summary>
        public ProPresenter.DO.InputActionMap.IInputActions? InputActions { get; } = Pro.UI.DependencyInjection.UIServiceProvider.GetOptionalService<ProPresenter.DO.InputActionMap.IInputActions>();
        public LibraryView()
        {
            InitializeComponent();
        }

        protected override void OnGotKeyboardFocus(System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            if (LibraryVM?.GotFocusCommand is { } gotFocusCommand)
            {
                // The newly focused element goes to the view model's focus command; nothing
                // happens without a view model or command.
                gotFocusCommand.Invoke(e.NewFocus as System.Windows.DependencyObject);
            }
        }

        /// <summary>
        /// Shows the playlist cue actions only for text cues, binding the shared
        /// PlaylistCueActionsMenuVM to the clicked cue's media and anchoring it on the cue element;
        /// for any other cue the menu's item collection is hidden.
        /// </summary>
        private void MediaContextMenu_Opened(object sender, RoutedEventArgs e)
        {
            if (sender is ContextMenu contextMenu
                && contextMenu.ItemsSource is Pro.UI.Components.FrameworkCollection collection
                && contextMenu.PlacementTarget is FrameworkElement cueElement
                && cueElement.DataContext is IMediaCueVM mediaCue)
            {
                bool isText = mediaCue.Type == ProPresenter.DO.Cues.CueType.PlaylistText;
                collection.DataContext = mediaCue;
                // Hide the actions when the cue isn't text or no MainLayout ancestor with an
                // IMainLayoutVM is found; the collection's DataContext has already been set to the
                // cue either way.
                if (!isText || this.FindVisualParent<MainLayout>(true)?.DataContext is not ProPresenter.UI.ViewModels.IMainLayoutVM mainLayout)
                {
                    ActionsMenu.ActionMenuSourceHelper.SetVisible(collection, false);
                    return;
                }


                var menu = mainLayout.PresentationVM.PlaylistCueActionsMenuVM;
                // Reset the selection so the shared menu acts on this cue's media alone, not on
                // whatever an earlier opening left selected.
                menu.SelectedItems.Clear();
                menu.SelectedItems.Add(mediaCue.Media);
                menu.SelectedItem = mediaCue.Media;
                mainLayout.PresentationVM.PlaylistCueMenuAnchor = cueElement;


                // Binding happens only after the selection and anchor have been updated for this
                // cue.
                ActionsMenu.ActionMenuSourceHelper.Bind(collection, menu);
                ActionsMenu.ActionMenuSourceHelper.SetVisible(collection, true);
            }
        }

        private void ContextMenu_Opened(object sender, RoutedEventArgs e)
        {
            // Hacky workaround. "View" wasn't refreshing when "HasBoundCues" changed. This "refresh" does it.
            if (sender is ContextMenu itemsControl)
            {
                itemsControl.Items.Refresh();
            }
        }

        /// <summary>
        /// Records which presentation cue the menu opened on, or passes null when the placement
        /// target's DataContext is not an IProPresenterCueVM, so the previous cue isn't kept.
        /// </summary>
        private void PresentationContextMenu_Opened(object sender, RoutedEventArgs e)
        {
            if (LibraryVM == null)
            {
                return;
            }
            if (sender is ContextMenu contextMenu
                && contextMenu.PlacementTarget is FrameworkElement element
                && element.DataContext is IProPresenterCueVM context)
            {
                LibraryVM.HoldContextMenuDocument(context);
            }
            else
            {
                LibraryVM.HoldContextMenuDocument(null);
            }
        }

        private void LibrarySplitter_DragDelta(object sender, DragDeltaEventArgs e)
        {
            // A negative change is an upward drag: at -100 or beyond the library collapses, at
            // +100 or beyond it expands, and anything in between keeps the current state.
            if (e.VerticalChange <= -DragCollapseThreshold)
            {
                DO.Settings.Layout.Settings.LibraryCollapsed = true;
            }
            else if (e.VerticalChange >= DragCollapseThreshold)
            {
                DO.Settings.Layout.Settings.LibraryCollapsed = false;
            }
        }

        private void ReflowMenuItemClick(object sender, RoutedEventArgs e)
        {
            // Ensure we're not currently all sorts of detached, that happens on debug some times
            if (LibraryVM != null)
            {
                if (sender is MenuItem mi)
                {
                    if (mi.DataContext is IProPresenterCueVM cueVM)
                    {
                        // Sets the cue the reflow acts on from the clicked menu item's
                        // DataContext; this is ignored when that context is not a cue.
                        LibraryVM.ReflowTargetCue = cueVM;
                    }
                }
            }
        }

        private void LibraryListBox_NavigationCrested(bool isDown)
        {
            // Focus moves to the playlist tree only when the view model's command returns true for
            // this direction; the playlist handler below does the reverse.
            if (LibraryVM?.LibraryNavigationCrestedCommand?.Invoke(isDown) == true)
            {
                PlaylistTreeView.Focus();
            }
        }

        private void PlaylistTreeView_NavigationCrested(bool isDown)
        {
            if (LibraryVM?.PlaylistNavigationCrestedCommand?.Invoke(isDown) == true)
            {
                LibraryListBox.Focus();
            }
        }

        #region Events

        /// <summary>
        /// Each add-button handler only publishes a creation event with the OutlineAddButton
        /// source; the playlist handlers also pass the playlist type.
        /// </summary>
        private void OnNewLibraryClick(object sender, RoutedEventArgs e)
        {
            LibraryCreateEvent.Publish(LibraryCreateSource.OutlineAddButton);
        }

        private void OnNewPresentationClick(object sender, RoutedEventArgs e)
        {
            PresentationCreateEvent.Publish(PresentationCreateSource.OutlineAddButton);
        }

        private void OnNewGeneralPlaylistClick(object sender, RoutedEventArgs e)
        {
            PlaylistCreateEvent.Publish(PlaylistCreateSource.OutlineAddButton, PlaylistCreateType.General);
        }

        private void OnNewGroupPlaylistClick(object sender, RoutedEventArgs e)
        {
            PlaylistCreateEvent.Publish(PlaylistCreateSource.OutlineAddButton, PlaylistCreateType.Group);
        }

        private void OnNewPCOPlaylistClick(object sender, RoutedEventArgs e)
        {
            PlaylistCreateEvent.Publish(PlaylistCreateSource.OutlineAddButton, PlaylistCreateType.PCO);
        }

        private void OnNewPlaylistFromTemplateClick(object sender, RoutedEventArgs e)
        {
            PlaylistCreateEvent.Publish(PlaylistCreateSource.OutlineAddButton, PlaylistCreateType.Template);
        }
        #endregion

        private void Rename_Click(object sender, RoutedEventArgs e)
        {
            // While collapsed, only the header text box can be edited; otherwise the active
            // playlist takes precedence over the active library.
            if (DO.Settings.Layout.Settings.LibraryCollapsed)
            {
                ActiveItemTb.EnterEditMode();
                return;
            }

            FrameworkElement? element = null;
            if (LibraryVM?.ActivePlaylist != null)
            {
                // Playlist items sit in a tree, so the element is found by a visual search
                // matching its DataContext to ActivePlaylist; library items come from the list
                // box's container generator.
                element = PlaylistTreeView.FindVisualChild<FrameworkElement>(d => d.DataContext == LibraryVM.ActivePlaylist);
            }
            else if (LibraryVM?.ActiveLibrary != null)
            {
                // ContainerFromItem returns null for an item with no generated container, and in
                // that case no edit mode starts.
                element = LibraryListBox.ItemContainerGenerator.ContainerFromItem(LibraryVM.ActiveLibrary) as FrameworkElement;
            }

            if (element is not null)
            {
                element.FindVisualChild<EditableTextBlock>()?.EnterEditMode();
            }
        }

        private void LibraryName_TextCommitted(EditableTextBlock sender, string name)
        {
            if (sender.DataContext is ILibrary library)
            {
                // Renames go through the view model's command as a (library, name) tuple.
                LibraryVM?.RenameLibraryCommand.Execute((library, name));
            }
        }

        /// <summary>
        /// Commit from the header text box: a library is renamed through the command, while a
        /// playlist's Name is set directly; the library wins when both are active.
        /// </summary>
        private void ActiveItemTb_TextCommitted(EditableTextBlock sender, string name)
        {
            if (LibraryVM?.ActiveLibrary is { } lib)
            {
                LibraryVM.RenameLibraryCommand.Execute((lib, name));
            }
            else if (LibraryVM?.ActivePlaylist is { } p)
            {
                p.Name = name;
            }
        }

        private void Grid_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // For some reason the right click context menu doesn't open when items are too close to the edge?
            if (sender is Grid je 
                && je.ContextMenu is not null 
                && e.ChangedButton == MouseButton.Right)
            {
                // Opens the Grid's own menu on right mouse down and marks the event handled so it
                // stops routing further.
                je.ContextMenu.IsOpen = true;
                e.Handled = true;
            }
        }
    }
}
