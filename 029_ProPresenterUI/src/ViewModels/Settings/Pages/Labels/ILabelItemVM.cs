/*
 * One editable label row with change notification; its text and WPF color are both nullable, so
 * either one can be left unset.
 */
using System.ComponentModel;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using ProPresenter.DO;
using ProPresenter.UI.ViewModels.Settings.Search;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Labels
{
	public interface ILabelItemVM : INotifyPropertyChanged
	{
		string? Text { get; set; }
		System.Windows.Media.Color? Color { get; set; }
	}
}
