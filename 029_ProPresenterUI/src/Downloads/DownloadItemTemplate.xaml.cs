/*
 * Shows one download entry and loads its thumbnail only while the entry is visible. Thumbnail
 * holds an asynchronous source. Whenever that source changes or the control's visibility changes,
 * ThumbnailRelevantPropertyChanged either drops the image when the control is hidden or starts
 * ReadThumbnailAsync. ReadThumbnailAsync loads the bitmap into the private ThumbnailImage
 * property, so a loaded bitmap is released each time the entry is hidden.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using Pro.Common.Background;
using Pro.Common.Cache;
using Pro.Common.Downloads;
using System.Threading.Tasks;

namespace ProPresenter.UI.Downloads;

public partial class DownloadItemTemplate : UserControl
{
	public IAsyncValue<BitmapSource> Thumbnail
	{
		get { return (IAsyncValue<BitmapSource>)GetValue(ThumbnailProperty); }
		set { SetValue(ThumbnailProperty, value); }
	}
	/// <summary>
	/// The change callback sends every replacement of the source, including a change to null, into
	/// the same reload path used for visibility changes.
	/// </summary>
	public static readonly DependencyProperty ThumbnailProperty = DependencyProperty.Register("Thumbnail", typeof(IAsyncValue<BitmapSource>), typeof(DownloadItemTemplate), new PropertyMetadata(null) { PropertyChangedCallback = LoadableThumbnail_Changed });

	private BitmapSource ThumbnailImage
	{
		get { return (BitmapSource)GetValue(ThumbnailImageProperty); }
		set { SetValue(ThumbnailImageProperty, value); }
	}
	/// <summary>
	/// Not public: it holds the bitmap loaded from Thumbnail and is cleared whenever the control is
	/// hidden or the source is null.
	/// </summary>
	static readonly DependencyProperty ThumbnailImageProperty = DependencyProperty.Register("ThumbnailImage", typeof(BitmapSource), typeof(DownloadItemTemplate));

	public DownloadStatus? Status
	{
		get { return (DownloadStatus?)GetValue(StatusProperty); }
		set { SetValue(StatusProperty, value); }
	}
	public static readonly DependencyProperty StatusProperty = DependencyProperty.Register("Status", typeof(DownloadStatus), typeof(DownloadItemTemplate));

	public string FileName
	{
		get { return (string)GetValue(FileNameProperty); }
		set { SetValue(FileNameProperty, value); }
	}
	public static readonly DependencyProperty FileNameProperty = DependencyProperty.Register("FileName", typeof(string), typeof(DownloadItemTemplate));

	public string ReceivedStatus
	{
		get { return (string)GetValue(ReceivedStatusProperty); }
		set { SetValue(ReceivedStatusProperty, value); }
	}
	public static readonly DependencyProperty ReceivedStatusProperty = DependencyProperty.Register("ReceivedStatus", typeof(string), typeof(DownloadItemTemplate));

	public ICommand CancelDownloadCommand
	{
		get { return (ICommand)GetValue(CancelDownloadCommandProperty); }
		set { SetValue(CancelDownloadCommandProperty, value); }
	}
	public static readonly DependencyProperty CancelDownloadCommandProperty = DependencyProperty.Register("CancelDownloadCommand", typeof(ICommand), typeof(DownloadItemTemplate));

	public int PercentComplete
	{
		get { return (int)GetValue(PercentCompleteProperty); }
		set { SetValue(PercentCompleteProperty, value); }
	}
	/// <summary>
	/// Starts at 0; no range is enforced here, so a bound value passes through as is.
	/// </summary>
	public static readonly DependencyProperty PercentCompleteProperty = DependencyProperty.Register("PercentComplete", typeof(int), typeof(DownloadItemTemplate), new PropertyMetadata(0));

	public ICommand RetryDownloadCommand
	{
		get { return (ICommand)GetValue(RetryDownloadCommandProperty); }
		set { SetValue(RetryDownloadCommandProperty, value); }
	}
	public static readonly DependencyProperty RetryDownloadCommandProperty = DependencyProperty.Register("RetryDownloadCommand", typeof(ICommand), typeof(DownloadItemTemplate));

	/// <summary>
	/// The callback is static and receives the owner as d; the type check makes it act only when d
	/// is a DownloadItemTemplate.
	/// </summary>
	static void LoadableThumbnail_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		if (d is DownloadItemTemplate self)
			self.ThumbnailRelevantPropertyChanged();
	}

	public DownloadItemTemplate()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Visibility drives the same logic as a new source: hiding releases the image, showing reloads
	/// it.
	/// </summary>
	void DownloadItemTemplate_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
	{
		ThumbnailRelevantPropertyChanged();
	}

	void ThumbnailRelevantPropertyChanged()
	{
		if (!IsVisible)
		{
			//	We're no longer visible, drop our image.
			ThumbnailImage = null;
			return;
		}

		// The returned task is not awaited, so this method returns at once and the image is
		// assigned when loading completes.
		ReadThumbnailAsync().ExecuteAsync();
	}

	async Task ReadThumbnailAsync()
	{
		// A null source clears the image rather than leaving an earlier thumbnail in place.
		if (Thumbnail == null)
		{
			ThumbnailImage = null;
			return;
		}

		// Each call loads again from the source; this control keeps no cache of its own beyond the
		// assigned bitmap.
		ThumbnailImage = await Thumbnail.LoadAsync();
	}
}
