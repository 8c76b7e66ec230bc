/*
 * Declares what a view model exposes for audience looks: live looks, the look collection, active
 * and selected looks, themes and masks, and commands to edit, add, remove, duplicate, save and
 * make looks live. Extending INotifyPropertyChanged means bound views depend on implementers
 * raising change notifications.
 */
using Pro.UI.Components;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Masks;
using ProPresenter.DO.Themes;
using ProPresenter.UI.Commands;

namespace ProPresenter.UI.ViewModels;

public interface IAudienceLookVM : global::System.ComponentModel.INotifyPropertyChanged
{
    IEnumerable<global::ProPresenter.DO.Looks.LiveAudienceLook> LiveLooks { get; }
    global::ProPresenter.DO.Looks.LiveAudienceLook LiveAudienceLook { get; }
    global::ProPresenter.DO.Looks.IAudienceLookCollection AudienceLooks { get; }
    global::ProPresenter.DO.Looks.AudienceLook ActiveLook { get; set; }
    global::ProPresenter.DO.Looks.LiveAudienceLook SelectedLiveLook { get; set; }
    global::ProPresenter.DO.Looks.AudienceLook SelectedLook { get; set; }
    /// <summary>
    /// Get-only, so selection changes reach bindings by mutating this collection in place.
    /// </summary>
    System.Collections.ObjectModel.ObservableCollection<ProPresenter.DO.Looks.AudienceLook> SelectedLooks { get; }
    global::ProPresenter.DO.Themes.ThemeCollection Themes { get; }
    global::ProPresenter.DO.Masks.MaskCollection Masks { get; }
    global::ProPresenter.DO.Themes.Theme DefaultTheme { get; }
    bool EnableIdentify { get; set; }
    System.Windows.Input.ICommand EditLooksCommand { get; }
    System.Windows.Input.ICommand MakeLiveCommand { get; }
    System.Windows.Input.ICommand AddLookCommand { get; }
    System.Windows.Input.ICommand RemoveLookCommand { get; }
    System.Windows.Input.ICommand DuplicateLookCommand { get; }
    System.Windows.Input.ICommand SaveAsCommand { get; }
    /// <summary>
    /// Takes a typed ShowSource argument, unlike the plain commands above.
    /// </summary>
    global::Pro.UI.Components.ICommand<global::ProPresenter.UI.Commands.ShowSource> EditMasksCommand { get; }
    global::System.Windows.Input.ICommand AddNewMaskCommand { get; }
    /// <summary>
    /// Receives the look to make live as a typed parameter, whereas MakeLiveCommand takes none.
    /// </summary>
    global::Pro.UI.Components.ICommand<global::ProPresenter.DO.Looks.AudienceLook> MakeSelectedLookLiveCommand { get; }

    event Action<bool> EditMasks;
}
