/*
 * Edits each screen's stage layout assignment through a context menu. When the menu opens, it
 * checks the item whose cue ID matches the assignment's current Layout, or the non-cue item when
 * no layout is set. A click writes an Identifier built from the cue's ID and name to the
 * assignment, or null for a non-cue item. Unlike ScreenMapSelectionControl, it writes to the
 * assignment object directly rather than through a command.
 */
using ProPresenter.DO.Actions;
using System.Collections.Generic;
using System.Windows;
using ProPresenter.DO.Cues;
using Pro.UI.Utility;
using System.Windows.Controls;

namespace ProPresenter.UI.Stage
{
    /// <summary>
    /// Interaction logic for StageScreenLayoutMapping.xaml
    /// </summary>
    public partial class StageScreenLayoutMapping : UserControl
    {
        public static readonly DependencyProperty ScreenAssignmentsProperty = DependencyProperty.Register("ScreenAssignments", typeof(StageScreenAssignments), typeof(StageScreenLayoutMapping));
        public static readonly DependencyProperty LayoutsProperty = DependencyProperty.Register("Layouts", typeof(IEnumerable<SlideCue>), typeof(StageScreenLayoutMapping));

        public StageScreenAssignments ScreenAssignments
        {
            get { return (StageScreenAssignments)GetValue(ScreenAssignmentsProperty); }
            set { SetValue(ScreenAssignmentsProperty, value); }
        }

        public IEnumerable<SlideCue> Layouts
        {
            get { return (IEnumerable<SlideCue>)GetValue(LayoutsProperty); }
            set { SetValue(LayoutsProperty, value); }
        }

        public StageScreenLayoutMapping()
        {
            this.InitializeComponent();
        }

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            var clickedItem = sender as MenuItem;

            if (clickedItem != null)
            {
                // Menu items live in the context menu's own tree, so the assignment is reached
                // through the menu's PlacementTarget rather than the item itself.
                var contextMenu = clickedItem.FindVisualParent<ContextMenu>(true);

                if (contextMenu != null)
                {
                    var mapItem = contextMenu.PlacementTarget as FrameworkElement;

                    if (mapItem != null)
                    {
                        var assignmentItem = mapItem.DataContext as StageScreenAssignment;

                        if (assignmentItem != null)
                        {
                            var cue = clickedItem.DataContext as SlideCue;
                            // Any item without a SlideCue clears the layout.
                            assignmentItem.Layout = cue != null ? new Identifier(cue.ID, cue.Name) : null;
                        }
                    }
                }
            }
        }

        private void LayoutsMenuOpened(object sender, RoutedEventArgs e)
        {
            var contextMenu = sender as ContextMenu;

            if (contextMenu != null)
            {
                // Here the assignment is read from the menu's DataContext instead of from
                // PlacementTarget as in MenuItem_Click.
                var assignmentItem = contextMenu.DataContext as StageScreenAssignment;

                if (assignmentItem != null)
                {
                    var menuItems = contextMenu.FindVisualChildren<MenuItem>();

                    foreach (var menuItem in menuItems)
                    {
                        var cue = menuItem.DataContext as SlideCue;
                        // Matching is by ID only: with Layout ID 7, the cue with ID 7 is checked
                        // and every other item unchecked; with Layout null, only the non-cue items
                        // are checked.
                        menuItem.IsChecked = cue != null ? assignmentItem.Layout != null && cue.ID == assignmentItem.Layout.ID : assignmentItem.Layout == null;
                    }
                }
            }
        }
    }
}
