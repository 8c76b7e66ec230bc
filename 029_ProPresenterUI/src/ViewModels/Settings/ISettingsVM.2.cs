/*
 * Declares the settings window model: navigation, list items with active and selected entries, the
 * active page and search. A page is chosen either by command with its page model or by
 * SetActivePage with a SettingsPage value. A render preview is loaded from
 * CreateRenderViewParameters and unloaded by command, and ToggleInputStatus switches input on or
 * off.
 */
using CommunityToolkit.Mvvm.Input;
using System.Collections.Generic;
using System.ComponentModel;
using ProPresenter.Controller;
using ProPresenter.UI.ViewModels.Settings.Pages;
using ProPresenter.UI.ViewModels.Settings.Search;

namespace ProPresenter.UI.ViewModels.Settings;

public interface ISettingsVM : INotifyPropertyChanged
{
    ISettingsNavigationVM NavigationVM { get; }
    IEnumerable<ISettingsListItem> Items { get; }
    ISettingsListItem? ActiveItem { get; set; }
    ISettingsItemVM? ActivePage { get; set; }
    ISettingsListItem? SelectedItem { get; set; }
    ISettingsSearchVM SearchVM { get; }

    IRelayCommand<ISettingsItemVM> SelectActivePageCommand { get; }
    IRelayCommand<CreateRenderViewParameters> LoadPreviewCommand { get; }
    IRelayCommand UnloadPreviewCommand { get; }
    void SetActivePage(SettingsPage page);
    void ToggleInputStatus(bool enable);
}
