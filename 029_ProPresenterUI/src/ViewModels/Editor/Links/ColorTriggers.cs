/*
 * Defines color triggers for links. Each item pairs a TimeSlice with a WPF color. A factory builds
 * items from IColorTrigger data and also builds the list view model. The list view model holds the
 * items and their selection, plus relay commands to add, remove, save as default or reset to
 * default.
 */
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Slide.Links;
using Pro.Common.Components;
using Pro.Common.Time;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace ProPresenter.UI.ViewModels.Editor.Links;

public interface IColorTriggerItemVM : INotifyPropertyChanged
{
    TimeSlice Time { get; set; }
    System.Windows.Media.Color Color { get; set; }
}

public interface IColorTriggerVMFactory
{
    IColorTriggerItemVM Create(IColorTrigger colorTrigger);
    IColorTriggersVM CreateColorTriggersVM();
}

/// <summary>
/// Also an IDragDropCollection of its items, so the list can take part in drag and drop.
/// </summary>
public interface IColorTriggersVM : INotifyPropertyChanged, IDragDropCollection<IColorTriggerItemVM>
{
    IEnumerable<IColorTriggerItemVM> ColorTriggers { get; }
    ObservableCollection<IColorTriggerItemVM> SelectedItems { get; }

    IRelayCommand AddColorTriggerCommand { get; }
    IRelayCommand RemoveColorTriggersCommand { get; }
    IRelayCommand SaveAsDefaultColorTriggersCommand { get; }
    IRelayCommand ResetToDefaultColorTriggersCommand { get; }

    /// <summary>
    /// Takes an IFormatDataVM as the source for the triggers.
    /// </summary>
    void UpdateColorTriggers(IFormatDataVM formatDataVM);
}
