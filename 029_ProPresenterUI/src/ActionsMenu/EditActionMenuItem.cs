/*
 * Menu item that carries an ActionBase in a dependency property, so menu templates can bind the
 * action being edited to each entry.
 */
using System.Windows;
using System.Windows.Controls;
using Pro.DO.Triggering;

namespace ProPresenter.UI.ActionsMenu;

public class EditActionMenuItem: MenuItem {
    
    public ActionBase Action {
        get { return (ActionBase)GetValue(ActionProperty); }
        set { SetValue(ActionProperty, value); }
    }

    public static readonly DependencyProperty ActionProperty =
        DependencyProperty.Register("Action", typeof(ActionBase), typeof(EditActionMenuItem));
    
}
