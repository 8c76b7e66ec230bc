/*
 * Supplies edit menu entries defined in XAML and keeps track of whose submenu is open in a private
 * MediaAction property. Opening a submenu records the item's data context. Unloading an item
 * detaches both handlers from it.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO.Actions;
using Pro.Common.Components;
using Pro.DO;
using Pro.UI.Components;
using Pro.UI.DragDropHelper;

namespace ProPresenter.UI.ActionsMenu;

public partial class EditActionMenuSource : FrameworkCollection {

    #region Construction
    
    public EditActionMenuSource() {
        InitializeComponent();
    }

    #endregion
    #region Private
    
    private void MenuItem_SubmenuOpened(object sender, RoutedEventArgs e) {
        // SetCurrentValue keeps any binding on the property in place. A sender or data context
        // that is not a MediaAction stores null.
        SetCurrentValue(MediaActionProperty, (sender as MenuItem)?.DataContext as MediaAction);
    }

    private void MenuItem_Unloaded(object sender, RoutedEventArgs e) {
        
        if(sender is MenuItem menuItem) {
            // Removing both handlers means an unloaded menu item no longer calls back into this
            // collection.
            menuItem.Unloaded -= MenuItem_Unloaded;
            menuItem.SubmenuOpened -= MenuItem_SubmenuOpened;
        }
    }
    
    #endregion

    #region Dependency Properties

    private MediaAction MediaAction {
        get { return (MediaAction)GetValue(MediaActionProperty); }
        set { SetValue(MediaActionProperty, value); }
    }

    /// <summary>
    /// MediaAction Dependency Property
    /// </summary>
    private static readonly DependencyProperty MediaActionProperty =
        DependencyProperty.Register("MediaAction", typeof(MediaAction), typeof(EditActionMenuSource));
    
    #endregion
}
