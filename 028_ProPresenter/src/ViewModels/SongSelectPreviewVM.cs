/*
 * Preview of one SongSelect search result. The owning page sets SelectedItemToPreview, and the
 * title, authors, song number and lyrics are read from it. Every other preview member returns a
 * fixed value, since only the details-and-content view is offered. The command view models given
 * to the constructor are exposed unchanged.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Common.Parsers.MusicKeyParser;
using Pro.Localization;
using Pro.UI.Components;
using Pro.UI.Navigation;
using ProPresenter.DO;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Presentation.Metadata;
using ProPresenter.DO.SongSelect;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels
{
	public class SongSelectPreviewVM : LinkedNotifyPropertyChangedBase, IQuickSearchPreviewVM
	{
		public SongSelectPreviewVM(params ISearchCommandVM[] commands)
		{
			CommandVMs = commands;
		}

		private ISongSelectSearchResult _selectedItemToPreview;

		public IEnumerable<QuickSearchPreviewType> AvailablePreviews { get; } = new[]
		{
			QuickSearchPreviewType.DetailsAndContent
		};

		/// <summary>
		/// Always the single available preview; assignments are ignored.
		/// </summary>
		public QuickSearchPreviewType SelectedPreview {
			get { return QuickSearchPreviewType.DetailsAndContent; }
			set { }
		}

		public ISongSelectSearchResult SelectedItemToPreview {
			get { return _selectedItemToPreview; }
			set { SetValue(ref _selectedItemToPreview, value, OnPreviewChanged); }
		}

		public bool ShowPreview => SelectedItemToPreview != null;
		public string Title => SelectedItemToPreview?.Title;
		public string Subtitle1 => SelectedItemToPreview?.Authors;
		public string Subtitle2 => null;
		/// <summary>
		/// Gives text only when the result's song number is an int; a null result or a null number
		/// yields null.
		/// </summary>
		public string ID => SelectedItemToPreview?.SongNumber is int value ? LocalizedStrings.Get("PRESENTATION_QUICK_SEARCH_RALVAVIA_label", value) : null;
		public string Content => SelectedItemToPreview?.LyricsPreview;
		public System.Windows.Media.Imaging.BitmapSource Image => null;
		public ISearchCommandVM[] CommandVMs { get; }
		public PresentationBase SelectedPresentation => null;
		public bool IsAvailable => true;
		public ICommand<PresentationBase> OpenWebsiteCommand => null;
		public ICommand<PresentationBase> RetryAuthorizationCommand => null;
		public string MusicalKey => null;
		public bool HasLyrics => false;
		public bool HasChords => false;
		public bool HasAutomation => false;

		private void OnPreviewChanged(ISongSelectSearchResult oldValue, ISongSelectSearchResult newValue)
		{
			// Only these five members depend on the selected result, so they are the ones
			// re-announced; the rest are constants.
			OnPropertyChanged("ShowPreview");
			OnPropertyChanged("Title");
			OnPropertyChanged("Subtitle1");
			OnPropertyChanged("ID");
			OnPropertyChanged("Content");
		}
	}
}
