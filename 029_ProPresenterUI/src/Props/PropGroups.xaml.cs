using ProPresenter.UI.ViewModels.Props;
using System.Windows;
using System.Windows.Input;
using Pro.UI.Utility;

namespace ProPresenter.UI.Props;

/// <summary>
/// Interaction logic for PropGroups.xaml
/// </summary>
public partial class PropGroups : System.Windows.Controls.UserControl
{
    public PropGroups()
    {
        InitializeComponent();

        // The preview event fires even when a child control handles the click, so any press inside
        // the panel reports focus.
        PreviewMouseDown += PropGroups_PreviewMouseDown;
    }

    /// <summary>
    /// The group's copy, cut, duplicate, delete and auto-clear commands act on its SelectedCues,
    /// so the list's selection is copied there.
    /// </summary>
    private void PropCueList_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
    {
        if (PropCueList.DataContext is IPropGroupVM group)
        {
            group.SelectedCues.Clear();
            foreach (IPropCueVM cue in PropCueList.SelectedItems)
            {
                group.SelectedCues.Add(cue);
            }
        }
    }

    private void PropGroups_PreviewMouseDown(object sender, MouseButtonEventArgs e)
    {
        if (DataContext is IPropGroupCollectionVM vm)
        {
            vm.GotFocusCommand?.Invoke();
        }
    }
}
