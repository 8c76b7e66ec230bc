/*
 * Declares the groups settings page, which also acts as a drag-drop collection of group labels. It
 * exposes a label list, one selected label plus a set of selected labels, a rename flag, add and
 * remove commands, help and focus commands, and StackChanged for undo.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.UI.Components;
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Groups;

public interface IGroupsSettingsVM : ISettingsItemVM, IDragDropCollection<IGroupLabelItemVM>
{
    INotifyEnumerableChanged<IGroupLabelItemVM> GroupLabels { get; }
    IGroupLabelItemVM? SelectedGroupLabel { get; set; }
    ObservableCollection<IGroupLabelItemVM> SelectedGroups { get; }

    bool RenameNextItem { get; set; }

    IRelayCommand AddGroupLabelCommand { get; }
    IRelayCommand RemoveGroupLabelCommand { get; }
    ICommand HelpCommand { get; }
    ICommand GotFocusCommand { get; }

    event Action<UndoStack> StackChanged;
}
