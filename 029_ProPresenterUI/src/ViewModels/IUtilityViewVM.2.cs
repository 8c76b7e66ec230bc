/*
 * Holds the selected utility view type and the collection of tabs offered for selection.
 */
using ProPresenter.DO;
using System.ComponentModel;

namespace ProPresenter.UI.ViewModels;

public interface IUtilityViewVM : INotifyPropertyChanged
{
	UtilityViewType SelectedViewType { get; set; }
	UtilityViewTypeCollection UtilityViewTabs { get; }
}
