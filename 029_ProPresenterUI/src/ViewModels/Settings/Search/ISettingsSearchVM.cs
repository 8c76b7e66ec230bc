/*
 * Describes a bindable settings search: callers write the query text, read whether a search is
 * running, and read or set the active and selected items from a change-notifying result list.
 */
using System.ComponentModel;
using Pro.Common.Collections;


namespace ProPresenter.UI.ViewModels.Settings.Search
{
	public interface ISettingsSearchVM : INotifyPropertyChanged
	{
		public string      SearchText    {get; set;}
		public bool        IsSearching   { get; }

		public ISettingsSearchResultItemVM ActiveItem   {get; set;}
		public ISettingsSearchResultItemVM SelectedItem {get; set;}

		public INotifyEnumerableChanged<ISettingsSearchResultItemVM> SearchResults { get; }
	}
}
