/*
 * Manages a list of color-trigger items with multi-selection and IDragDropCollection drag-drop
 * support. It has commands to add and remove triggers, save the list as the default and reset it
 * to the default. UpdateColorTriggers takes an IFormatDataVM, the same type ITimerTextLinkVM
 * exposes, which links the list to those format settings.
 */
namespace ProPresenter.UI.ViewModels.Links
{
    using CommunityToolkit.Mvvm.Input;
    using Pro.Common.Components;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;

    /// <summary>
    /// ColorTriggers is a read-only IEnumerable, while SelectedItems is an ObservableCollection
    /// that raises CollectionChanged as the selection grows or shrinks.
    /// </summary>
    public interface IColorTriggersVM : INotifyPropertyChanged, IDragDropCollection<IColorTriggerItemVM>
    {
        /// <inheritdoc cref="ColorTriggersVM.ColorTriggers"/>
        IEnumerable<IColorTriggerItemVM> ColorTriggers { get; }

        /// <inheritdoc cref="ColorTriggersVM.SelectedItems"/>
        ObservableCollection<IColorTriggerItemVM> SelectedItems { get; }

        /// <inheritdoc cref="ColorTriggersVM.AddColorTriggerCommand"/>
        IRelayCommand AddColorTriggerCommand { get; }

        /// <inheritdoc cref="ColorTriggersVM.RemoveColorTriggersCommand"/>
        IRelayCommand RemoveColorTriggersCommand { get; }

        /// <inheritdoc cref="ColorTriggersVM.SaveAsDefaultColorTriggersCommand"/>
        IRelayCommand SaveAsDefaultColorTriggersCommand { get; }

        /// <inheritdoc cref="ColorTriggersVM.ResetToDefaultColorTriggersCommand"/>
        IRelayCommand ResetToDefaultColorTriggersCommand { get; }

        /// <inheritdoc cref="ColorTriggersVM.UpdateColorTriggers"/>
        void UpdateColorTriggers(IFormatDataVM formatDataVM);
    }
}
