/*
 * Debounced SongSelect search behind the quick-search page. Search records the text and clears the
 * results. A half-second timer then sends the query to the consumer, and the reply is added to the
 * observable list on the dispatcher that ran the tick. A version counter ensures only the reply to
 * the latest Search call lands. The service also re-publishes the consumer's authorization state
 * and imports results, optionally linking the file to a PlaceholderCue or PCOCueBase.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Threading;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Logging;
using Pro.Localization;
using Pro.UI.Messages;
using Pro.Web.Cookies;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Import;
using ProPresenter.DO.SongSelect;
using ProPresenter.UI.Messages;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels
{
	public partial class SongSelectSearchService : LinkedNotifyPropertyChangedBase, ISongSelectSearchService
	{
		private readonly PresentationVM _presentationVM;
		private readonly IPCOLiveVM _pcoLiveVM;
		private readonly ISongSelectConsumer _consumer;
		private readonly DispatcherTimer _searchTimer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(0.5) };
		private readonly ObservableCollection<SongSelectSearchResult> _items = new ObservableCollection<SongSelectSearchResult>();
		private readonly ICookieManagerService _cookieManagerService;
		private readonly ILogger _logger;
		private string _searchText;
		private Action _callback;
		/// <summary>
		/// Incremented on every Search call; ExecuteSearch captures it to recognise stale replies.
		/// </summary>
		private int _searchVersion;

		public IEnumerable<ISongSelectSearchResult> Items => _items;
		public bool IsAuthorized => _consumer.IsAuthorized;

		public SongSelectSearchService(PresentationVM presentationVM, IPCOLiveVM pcoLiveVM, ISongSelectConsumer songSelectConsumer, ICookieManagerService cookieManagerService, ILogger logger)
		{
			_presentationVM = presentationVM;
			_pcoLiveVM = pcoLiveVM;
			_consumer = songSelectConsumer;
			_cookieManagerService = cookieManagerService;
			_logger = logger;
			_searchTimer.Tick += (s, e) => ExecuteSearch();
			LinkProperties("IsAuthorized", "IsAuthorized");
			_consumer.PropertyChanged += RaiseLinkedValues;
			_items.CollectionChanged += (s, e) => OnPropertyChanged("Items");
		}

		public void Search(string searchText, Action completedCallback)
		{
			_searchText = searchText;
			_callback = completedCallback;
			_searchVersion++;
			// Results are cleared at once, even for blank text, which starts no timer.
			_items.Clear();

			if (!string.IsNullOrWhiteSpace(searchText))
			{
				// Each call restarts the countdown, so typing "a", "ab", "abc" less than 0.5 s
				// apart sends one query, for "abc", 0.5 s after the last change.
				RestartTimer();
			}
		}

		private void ExecuteSearch()
		{
			_searchTimer.Stop();
			// Captured during the tick, so the continuation, which may run on another thread, can
			// update the collection and call back on this dispatcher.
			var dispatcher = Dispatcher.CurrentDispatcher;
			var version = _searchVersion;
			_consumer.SearchAsync(_searchText, 0, 100)
				.ContinueWith(searchTask =>
				{
					var results = searchTask.Result;
					dispatcher.Invoke(() =>
					{
						// A reply that arrives after a newer Search call is discarded.
						if (version != _searchVersion)
						{
							return;
						}
						_items.AddRange(results.Items, true);
						// The callback stored by the latest Search runs only after its results are
						// in the list.
						_callback();
					});
				})
				.ExecuteAsync();
		}

		internal void ToggleAuthorization()
		{
			if (_consumer.IsAuthorized)
			{
				_consumer.Deauthorize();
			}
			else
			{
				CheckAvailability();
			}
		}

		public void CheckAvailability()
		{
			CheckAvailabilityAsync().ExecuteAsync();
		}

		private void RestartTimer()
		{
			_searchTimer.Stop();
			_searchTimer.Start();
		}

		public void Import(ISongSelectSearchResult item)
		{
			// The item is cast to the concrete SongSelectSearchResult; any other implementation
			// makes the cast throw.
			SongSelectHelper.Import(_consumer, (SongSelectSearchResult)item);
		}

		public void ImportAndLinkToItem(ProPresenterCue target, ISongSelectSearchResult item)
		{
			// The callback gets the imported file name and process; a target that is neither a
			// PlaceholderCue nor a PCOCueBase, including null, is imported without a link.
			SongSelectHelper.Import(_consumer, (SongSelectSearchResult)item, (filename, process) =>
			{
				if (target is PlaceholderCue placeholderCue)
				{
					_presentationVM.LinkImportedFile(placeholderCue, filename, process);
				}
				else if (target is PCOCueBase pCOCue)
				{
					_pcoLiveVM.LinkImportedFile(pCOCue, filename, process);
				}
			});
		}
	}
}
