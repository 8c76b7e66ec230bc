/*
 * Base for quick-search pages. Subclasses supply the search type, preview, placeholder and footer
 * text. They react to changes in text, context and selection, and to item opening, through the
 * abstract and virtual hooks. Setters go through SetValue, which passes old and new values to
 * those hooks. Navigate, the open command and DragCompleted move the selection or publish
 * analytics events tagged with SearchType. Hosts subscribe to CloseSearch and SelectAllText, which
 * subclasses raise through the protected methods.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Parsers.MusicKeyParser;
using Pro.UI.Components;
using Pro.UI.Navigation;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.InputActionMap;
using ProPresenter.DO.Preferences.General;
using ProPresenter.UI.Messages;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels
{
	public abstract class SearchPageVMBase : LinkedNotifyPropertyChangedBase, IQuickSearchPageVM
	{
		private SearchContext _context;
		private string _searchText;
		private object _selectedItem;
		/// <summary>
		/// Set only inside Navigate, so SelectedItem assignments made while SelectedItems is
		/// rebuilt do not reach OnSelectedItemChanged.
		/// </summary>
		private bool _ignoreSelection;

		public abstract DO.QuickSearchType SearchType { get; }
		public ObservableCollection<object> SelectedItems { get; } = new ObservableCollection<object>();
		public abstract IQuickSearchPreviewVM PreviewVM { get; }
		public abstract string PlaceholderSearchText { get; }
		public abstract string FooterText { get; }
		public abstract void RefreshSearch();
		protected abstract void OnItemOpened();
		protected abstract void OnSearchTextChanged(string oldSearchText, string searchText);

		public SearchContext Context {
			get { return _context; }
			set {
				_context = value;
				// Subclasses adjust to the new context before FooterText is re-announced, so the
				// footer is re-read after that adjustment.
				ContextUpdated();
				OnPropertyChanged("FooterText");
			}
		}

		public virtual bool IsEnabled { get; } = true;
		public virtual bool CanDrag { get; } = true;
		public virtual bool CanMultiSelect { get; } = true;
		public ICollectionView Items { get; protected set; }

		public event Action CloseSearch;
		public event Action SelectAllText;

		public object SelectedItem {
			get { return _selectedItem; }
			set {
				SetValue(ref _selectedItem, value, (o, n) => {
					if (!_ignoreSelection) {
						OnSelectedItemChanged(o, n);
					}
				});
			}
		}

		public string SearchText {
			get { return _searchText; }
			set { SetValue(ref _searchText, value, OnSearchTextChanged); }
		}

		/// <summary>
		/// Each read returns a new RelayCommand bound to OnOpenItemCommand.
		/// </summary>
		public ICommand OpenItemCommand => new RelayCommand(OnOpenItemCommand);
		public ICommand SubmitCommand => InputActions.Instance.CommonInputActions.Submit.BindCommand; 

		/// <summary>
		/// False for null, empty or whitespace-only text.
		/// </summary>
		protected bool IsSearching => !string.IsNullOrWhiteSpace(SearchText);
		public virtual bool RequiresAuthentication => false;
		public virtual bool IsAuthenticated => true;

		public virtual void OnActivated()
		{
		}

		protected virtual void ContextUpdated()
		{
		}

		protected virtual void OnSelectedItemChanged(object oldItem, object newItem)
		{
		}

		public void DragCompleted()
		{
			if (CanDrag)
			{
				// Reports the whole current selection, unlike opening, which always reports one
				// item.
				PublishImportEvent(SelectedItems.Count, QuickSearchStyle.DragAndDrop);
			}
		}

		public void Navigate(bool isForward)
		{
			// The view is snapshotted into an array for the neighbour lookup; if the lookup
			// returns null, the selection is left unchanged.
			var enumerable = Items.Cast<object>().ToArray();
			var next = isForward ? enumerable.GetNext(SelectedItem) : enumerable.GetPrevious(SelectedItem);
			if (next != null)
			{
				_ignoreSelection = true;
				SelectedItems.Clear();
				SelectedItems.Add(next);
				_ignoreSelection = false;
				// Assigned after the flag is cleared, so only this one change reaches
				// OnSelectedItemChanged.
				SelectedItem = next;
			}
		}

		private void OnOpenItemCommand()
		{
			// With nothing selected, opening does nothing and publishes no event.
			if (SelectedItem == null)
			{
				return;
			}

			PublishImportEvent(1, QuickSearchStyle.DoubleClick);
			OnItemOpened();
		}

		protected void OnCloseSearch()
		{
			CloseSearch?.Invoke();
		}

		protected void OnSelectAllText()
		{
			SelectAllText?.Invoke();
		}

		protected void PublishExecutedEvent()
		{
			QuickSearchExecutedEvent.Publish(SearchType);
		}

		protected void PublishImportEvent(int count, QuickSearchStyle style)
		{
			QuickSearchImportEvent.Publish(count, SearchType, style);
		}
	}
}
