using System.ComponentModel;
using Pro.UI.Controls.Windowing;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI.ClearGroups;

public partial class ClearGroupsWindow : ChromedWindow
{
    public ClearGroupsWindow()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Delete, duplicate, hide, cut and copy act on the view model's SelectedGroups, so the list's
    /// selection is copied there.
    /// </summary>
    private void ClearGroupList_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
    {
        if (DataContext is IClearGroupCollectionVM vm)
        {
            vm.SelectedGroups.Clear();
            foreach (IClearGroupItemVM group in ClearGroupList.SelectedItems)
            {
                vm.SelectedGroups.Add(group);
            }
        }
    }

    /// <summary>
    /// The main layout keeps one instance and shows it again, so closing only hides it.
    /// </summary>
    protected override void OnClosing(CancelEventArgs e)
    {
        e.Cancel = true;
        Hide();
    }
}
