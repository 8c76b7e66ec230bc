/*
 * Collection of remove-action menu entries defined entirely in XAML; the code-behind only loads
 * the component.
 */
using System.Windows;
using System.Windows.Controls;
using Pro.DO;
using Pro.UI.Components;
using Pro.UI.DragDropHelper;

namespace ProPresenter.UI.ActionsMenu;

public partial class RemoveActionMenuSource : FrameworkCollection {

    #region Construction
    
    public RemoveActionMenuSource() {
        InitializeComponent();
    }

    #endregion
}
