using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Pro.Localization;
using Pro.UI.Controls.Windowing;
using Pro.UI.Utility;
using ProPresenter.UI.ViewModels.Workspaces;
using ProPresenter.UI.Workspaces;

namespace ProPresenter.UI.CloudWorkspaces;

/// <summary>
/// Interaction logic for ManageCloudWorkspacesWindow.xaml
/// </summary>
public partial class ManageCloudWorkspacesWindow: ChromedWindow
{
    /// <summary>
    /// Built empty in the constructor and filled on Loaded, so the items exist only when the
    /// DataContext was an IWorkspacesVM at load time.
    /// </summary>
    private ContextMenu _emptySpaceContextMenu;

	public ManageCloudWorkspacesWindow()
	{
		InitializeComponent();
        
        _emptySpaceContextMenu = new ContextMenu();
	}

    private void ManageCloudWorkspacesWindow_Loaded(object sender, RoutedEventArgs e)
    {
        // init the context menu
        if (DataContext is IWorkspacesVM vm)
        {
            // Each Loaded adds two more items; a window loaded twice would show duplicate entries.
            _emptySpaceContextMenu.Items.Add(new MenuItem
            {
                Header = LocalizedStrings.Get("LOCALWORKSPACE_CREATE_NEW_WORKSPACE_MENU_ITEM_NO_ELLIPSIS_title"),
                Command = vm.CreateWorkspaceCommand
            });
            
            _emptySpaceContextMenu.Items.Add(new MenuItem
            {
                Header = LocalizedStrings.Get("LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_MENU_ITEM_title"),
                Command = vm.ImportSelectedLegacyFolderToWorkspaceCommand,
            });
        }
    
        // Handle right-click on empty space in the list box
        WorkspacesListBox.AddHandler(UIElement.PreviewMouseRightButtonDownEvent, new MouseButtonEventHandler(WorkspacesListBox_OnMouseRightButtonDown), handledEventsToo: true);
        
        // Focus goes to the list so keyboard navigation works right after the window opens.
        WorkspacesListBox.Focus();
    }
    
    private void WorkspacesListBox_OnMouseRightButtonDown(object sender, MouseButtonEventArgs e)
    {
        if (sender is not WorkspacesListBox listBox) return;
        var position = e.GetPosition(listBox);

        // A hit on the list background finds no ListBoxItem ancestor; a hit on a row finds one and
        // leaves that row's own menu alone.
        if (((DependencyObject)listBox.InputHitTest(position)).FindVisualParent<ListBoxItem>(true) is null)
        {
            // User clicked on empty space, show the list box context menu
            _emptySpaceContextMenu.PlacementTarget = listBox;
            // open the menu at the mouse position
            _emptySpaceContextMenu.Placement = PlacementMode.MousePoint;
            // The menu opens even with no items when the DataContext was not an IWorkspacesVM.
            _emptySpaceContextMenu.IsOpen = true;
            
            // otherwise it will be consumed by the chrome window and open the TitleBarContextMenu
            e.Handled = true;
        }
	}
}
