/*
 * Displays one search result's title, author and lyrics through dependency properties its XAML
 * binds to. Setting Song copies Title and Author from it. The import button asks the song for a
 * file and opens RVImportFilesDialog on the returned path when that file exists.
 */
using System.IO;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.BO.Plugin.SongSelectSearch;

namespace ProPresenter.UI.Plugin
{
	/// <summary>
	/// Interaction logic for SongSelectLyricsViewControl.xaml
	/// </summary>
	public partial class SongSelectLyricsViewControl : UserControl
	{
		/// <summary>
		/// Defaults: empty Lyrics, IsLoading true, import button Visible, and empty Title and
		/// Author.
		/// </summary>
		public static readonly DependencyProperty LyricsProperty = DependencyProperty.Register("Lyrics", typeof(string), typeof(SongSelectLyricsViewControl), new UIPropertyMetadata(string.Empty));
		public static readonly DependencyProperty IsLoadingProperty = DependencyProperty.Register("IsLoading", typeof(bool), typeof(SongSelectLyricsViewControl), new UIPropertyMetadata(true));
		public static readonly DependencyProperty ImportButtonVisibilityProperty = DependencyProperty.Register("ImportButtonVisibility", typeof(Visibility), typeof(SongSelectLyricsViewControl), new UIPropertyMetadata(Visibility.Visible));
		public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof (string), typeof (SongSelectLyricsViewControl), new UIPropertyMetadata(string.Empty));
		public static readonly DependencyProperty AuthorProperty = DependencyProperty.Register("Author", typeof (string), typeof (SongSelectLyricsViewControl), new UIPropertyMetadata(string.Empty));
		/// <summary>
		/// A plain field rather than a dependency property, so bindings see Song only through the
		/// Title and Author copied from it.
		/// </summary>
		private RVSongSelectResult _song;
		public string Lyrics
		{
			get { return (string) GetValue(LyricsProperty); }
			set { SetValue(LyricsProperty, value); }
		}
		public bool IsLoading
		{
			get { return (bool) GetValue(IsLoadingProperty); }
			set { SetValue(IsLoadingProperty, value); }
		}
		public Visibility ImportButtonVisibility
		{
			get { return (Visibility) GetValue(ImportButtonVisibilityProperty); }
			set { SetValue(ImportButtonVisibilityProperty, value); }
		}
		public string Title
		{
			get { return (string) GetValue(TitleProperty); }
			set { SetValue(TitleProperty, value); }
		}
		public string Author
		{
			get { return (string) GetValue(AuthorProperty); }
			set { SetValue(AuthorProperty, value); }
		}

		public RVSongSelectResult Song
		{
			get { return _song; }
			set { _song = value; Title = _song.Title; Author = _song.Author; }
		}

		public SongSelectLyricsViewControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Import is attempted only when a song is set and reports HasLyrics; FetchSongCallBack
		/// receives the resulting file path.
		/// </summary>
		private void ImportButton_Click(object sender, RoutedEventArgs e)
		{
			if (Song != null && Song.HasLyrics)
			{
				Song.FetchUsr(FetchSongCallBack);
			}
		}

		private void FetchSongCallBack(string filePath)
		{
			// A missing path, including null or empty, ends the import silently.
			if (!File.Exists(filePath))
			{
				return;
			}

			var importFilesDialog = new RVImportFilesDialog();
			importFilesDialog.ImportPresentation(ImportDialogMode.ImportFile, filePath);
		}
	}
}
