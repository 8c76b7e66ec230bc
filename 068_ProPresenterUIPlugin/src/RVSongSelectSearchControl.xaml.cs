/*
 * Hosts a song search panel bound to the shared RVSongSelectSearchViewModel, and shows a
 * borderless lyrics window next to the panel whenever the view model's SelectedSong changes. A
 * PropertyChanged handler calls ShowSongText. On first use it creates the lyrics window and gives
 * it an owner: _window when that is set, otherwise this control's HWND when _popup is set. It then
 * starts a lyrics fetch whose FetchLyricsCompleted handler fills the view. SetWindowLocation
 * places the window again after each move or resize of whatever it follows. The dock, size and
 * location overrides write the panel's state back into RVProPresenterVisualSettings.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Threading;
using ProPresenter.BO.Common;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.UI.Tools;

namespace ProPresenter.UI.Plugin
{
	/// <summary>
	/// Interaction logic for RVSongSelectSearchControl.xaml
	/// </summary>
	public partial class RVSongSelectSearchControl : DockUndockControl
	{
		/// <summary>
		/// Single shared instance, created lazily by GetInstance; the constructor stays public, so
		/// direct construction bypasses it.
		/// </summary>
		private static RVSongSelectSearchControl _instance = null;
		private static object _syncLock = new object();

		/// <summary>
		/// Gap between the panel's right edge and the lyrics window, used in every branch of
		/// SetWindowLocation.
		/// </summary>
		private const int MARGINOFFSET = 5;

		private Button showSongLicense;

		private RVProPresenterVisualSettings _visualSettings;
		private RVSongSelectSearchViewModel _songSelectVM;
		/// <summary>
		/// Null until ShowSongText first needs it, and reset to null by _popup_Closed, so the next
		/// selection builds a fresh window.
		/// </summary>
		private Window _songLyricsPopup;

		public RVSongSelectSearchControl()
		{
			InitializeComponent();
			Initialize();
			AttachEvents();
			_songSelectVM = RVSongSelectSearchViewModel.GetInstance();
			_songSelectVM.PropertyChanged += songSelectVM_PropertyChanged;

			DataContext = _songSelectVM;

			Unloaded += RVSongSelectSearchControl_Unloaded;
			Loaded += RVSongSelectSearchControl_Loaded;
			SizeChanged += RVSongSelectSearchControl_SizeChanged;
		}

		/// <summary>
		/// Double-checked locking: the outer test skips the lock once the instance exists, and the
		/// inner test stops two threads that both saw null from each creating one.
		/// </summary>
		public static RVSongSelectSearchControl GetInstance()
		{
			if (_instance == null)
			{
				lock(_syncLock)
				{
					if (_instance == null)
					{
						_instance = new RVSongSelectSearchControl();
					}
				}
			}
			return _instance;
		}

		private void Initialize()
		{
			_visualSettings = RVProPresenterVisualSettings.GetInstance();
			// Bounds equal to Rect.Empty are skipped, leaving the control's default position and
			// size.
			if (_visualSettings.SongSelectWindowBounds != Rect.Empty)
			{
				Left = _visualSettings.SongSelectWindowBounds.X;
				Top = _visualSettings.SongSelectWindowBounds.Y;
				ControlWidth = _visualSettings.SongSelectWindowBounds.Width;
				ControlHeight = _visualSettings.SongSelectWindowBounds.Height;
			}
			IsDocked = _visualSettings.SongSelectWindowDocked;
		}

		/// <summary>
		/// Shows lyrics for the current SelectedSong, or closes the lyrics window when nothing is
		/// selected; runs on Loaded and on every SelectedSong change.
		/// </summary>
		private void ShowSongText()
		{
			if (_songSelectVM.SelectedSong != null)
			{
				if (_songLyricsPopup == null)
				{
					_songLyricsPopup = GetNewLyricsWindow();
					// With _window set, the lyrics window follows its moves, visibility and
					// closing; with only _popup set, it tracks the main window instead.
					if(_window != null)
					{
						_songLyricsPopup.Owner = _window;
						_window.LocationChanged += _window_LocationChanged;
						_window.Closing += _window_Closing;
						_window.IsVisibleChanged += _window_IsVisibleChanged;
					}
					else if (_popup != null)
					{
						// Window.Owner only accepts a Window, so here the owner is set as a native
						// handle through WindowInteropHelper.
						var source = (HwndSource)HwndSource.FromVisual(this);
						var helper = new WindowInteropHelper(_songLyricsPopup);
						helper.Owner = source.Handle;

						// Removing before adding keeps at most one subscription per handler if
						// this branch runs again for a rebuilt lyrics window.
						Application.Current.MainWindow.LocationChanged -= MainWindow_LocationChanged;
						Application.Current.MainWindow.LocationChanged += MainWindow_LocationChanged;
						Application.Current.MainWindow.SizeChanged -= MainWindow_SizeChanged;
						Application.Current.MainWindow.SizeChanged += MainWindow_SizeChanged;
					}
				}
				
				// Detaching from the previous song stops a late completion for it from overwriting
				// the new selection's lyrics.
				if (_songSelectVM.PreviousSong != null)
				{
					_songSelectVM.PreviousSong.FetchLyricsCompleted -= SelectedSong_FetchLyricsCompleted;
				}
				(_songLyricsPopup.Content as SongSelectLyricsViewControl).IsLoading = true;
				// Remove-then-add keeps a single subscription when the same song is selected
				// again.
				_songSelectVM.SelectedSong.FetchLyricsCompleted -= SelectedSong_FetchLyricsCompleted;
				_songSelectVM.SelectedSong.FetchLyricsCompleted += SelectedSong_FetchLyricsCompleted;
				// IsLoading is set before the fetch starts, so the view shows its loading state
				// until SelectedSong_FetchLyricsCompleted clears it.
				_songSelectVM.SelectedSong.FetchLyrics();
				(_songLyricsPopup.Content as SongSelectLyricsViewControl).Song = _songSelectVM.SelectedSong;
				(_songLyricsPopup.Content as SongSelectLyricsViewControl).ImportButtonVisibility = Visibility.Hidden;
				_songLyricsPopup.Show();
			}
			else
			{
				// Closing triggers _popup_Closed, which unhooks the main-window handlers and
				// clears the field.
				if (_songLyricsPopup != null)
				{
					_songLyricsPopup.Close();
				}
			}
		}

		/// <summary>
		/// Returns early if the window was closed in the meantime; null or empty lyrics show the
		/// NO_RESULT_FOUND text instead.
		/// </summary>
		private void SelectedSong_FetchLyricsCompleted(object sender, BO.Plugin.SongSelectSearch.RVSongLyricsEventArgs e)
		{
			if (_songLyricsPopup == null)
				return;
			var view = _songLyricsPopup.Content as SongSelectLyricsViewControl;
			view.IsLoading = false;
			if (!string.IsNullOrEmpty(e.Lyrics))
			{
				view.Lyrics = e.Lyrics;
			}
			else
			{
				view.Lyrics = UI.Plugin.Resources.RVSongSelectSearchResources.NO_RESULT_FOUND;
			}
		}

		/// <summary>
		/// ActualHeight is unknown until the window is shown, so the first placement waits for
		/// Activated rather than happening here.
		/// </summary>
		private Window GetNewLyricsWindow()
		{
			var popup = new Window();
			popup.ShowInTaskbar = false;
			popup.AllowsTransparency = true;
			popup.WindowStyle = WindowStyle.None;
			var content = new SongSelectLyricsViewControl();
			popup.Content = content;
			popup.Width = content.Width;
			popup.Height = content.Height;
			popup.Background = Brushes.Transparent;
			popup.WindowStartupLocation = WindowStartupLocation.CenterOwner;
			popup.Closed += _popup_Closed;
			popup.Activated += _popup_Activated;

			return popup;
		}

		/// <summary>
		/// Puts the window right of the panel and centres it vertically. Example: _window at Left
		/// 100, Top 50, Width 400, Height 600, popup 300 high gives Left 100 + 400 + 5 = 505 and
		/// Top 50 + (600 - 300) / 2 = 200.
		/// </summary>
		private void SetWindowLocation(Window songLyricsPopup)
		{
			if (songLyricsPopup == null)
				return;
			if (_window != null)
			{
				songLyricsPopup.Left = _window.Left + _window.Width + MARGINOFFSET;
				songLyricsPopup.Top = _window.Top + (_window.Height - songLyricsPopup.ActualHeight) / 2;
			}
			else if (_popup != null)
			{
				// In the popup case, the panel's position is derived by centring ActualWidth
				// across the main window toolbar's width.
				var mainWindow = Application.Current.MainWindow as ProPresenterLayout;
				if (mainWindow.WindowState == WindowState.Maximized)
				{
					songLyricsPopup.Left = (mainWindow.ProPresenterToolbar.ActualWidth - ActualWidth) / 2 + ControlWidth + MARGINOFFSET;
					songLyricsPopup.Top = 2 * _popup.VerticalOffset + (ControlHeight - songLyricsPopup.ActualHeight) / 2;
				}
				else
				{
					// Example: main window Left 100, toolbar 1200, ActualWidth 400 gives left =
					// 100 + 8 + 400 = 508; with ControlWidth 400 the window lands at 913. A
					// negative left is clamped to 0 first.
					var left = mainWindow.Left + 8 + (mainWindow.ProPresenterToolbar.ActualWidth - ActualWidth) / 2;
					if (left < 0)
					{
						left = 0;
					}

					songLyricsPopup.Left = left + ControlWidth + MARGINOFFSET;
					songLyricsPopup.Top = mainWindow.Top + 2 * _popup.VerticalOffset + (ControlHeight - songLyricsPopup.ActualHeight) / 2;
				}
			}
		}

		/// <summary>
		/// Docking records the state in the settings and shows the cross button; undocking does the
		/// reverse.
		/// </summary>
		protected override void OnWindowDocked()
		{
			base.OnWindowDocked();
			_visualSettings.SongSelectWindowDocked = true;
			TitleToolbar.IsCrossButtonVisible = true;
		}

		protected override void OnWindowUndocked()
		{
			base.OnWindowUndocked();
			_visualSettings.SongSelectWindowDocked = false;
			TitleToolbar.IsCrossButtonVisible = false;
		}

		/// <summary>
		/// Size and location changes both rewrite the whole saved rectangle, so Initialize later
		/// restores position and size together.
		/// </summary>
		protected override void OnSizeChanged()
		{
			base.OnSizeChanged();
			_visualSettings.SongSelectWindowBounds = new Rect(Left, Top, ControlWidth, ControlHeight);
		}

		protected override void OnLocationChanged()
		{
			base.OnLocationChanged();
			_visualSettings.SongSelectWindowBounds = new Rect(Left, Top, ControlWidth, ControlHeight);
		}

		void AttachEvents()
		{
			SongLicenseButton.PreviewMouseLeftButtonDown += SongLicenseButton_PreviewMouseLeftButtonDown;
		}

		void SongLicenseButton_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			// Force the binding resolver to work before displaying the context menu.
			RVHelper.DoEvents(Dispatcher, DispatcherPriority.Input);
			// The context menu is opened in code on left mouse-down and placed at the clicked
			// button.
			showSongLicense = (sender as Button);
			showSongLicense.ContextMenu.PlacementTarget = sender as UIElement;
			showSongLicense.ContextMenu.IsOpen = true;
		}

		private void MainWindow_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			SetWindowLocation(_songLyricsPopup);
		}

		private void MainWindow_LocationChanged(object sender, EventArgs e)
		{
			SetWindowLocation(_songLyricsPopup);
		}

		private void _window_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (_songLyricsPopup != null)
			{
				_songLyricsPopup.Visibility = _window.Visibility;
			}
		}
		
		private void TitleToolbar_CrossButtonClick(object sender, EventArgs e)
		{
			ToggleVisibility();
		}

		/// <summary>
		/// Marking left-button drags as handled keeps them from reaching handlers further along the
		/// route.
		/// </summary>
		private void TitleToolbar_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.LeftButton == MouseButtonState.Pressed)
			{
				e.Handled = true;
			}
		}
		
		/// <summary>
		/// The null checks cover search events raised before the constructor assigns the view
		/// model.
		/// </summary>
		private void RVSearchTextBox_SearchStarted(object sender, EventArgs e)
		{
			if (_songSelectVM == null)
				return;
			_songSelectVM.StartSearch();
		}

		private void RVSearchTextBox_SearchCanceled(object sender, EventArgs e)
		{
			if (_songSelectVM == null)
				return;
			_songSelectVM.CancelSearch();
		}

		/// <summary>
		/// Return pushes the typed page number to the binding source at once, instead of waiting
		/// for the binding's normal update.
		/// </summary>
		private void TboxCurrentPage_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			base.OnKeyDown(e);
			var tbox = sender as TextBox;
			if (e.Key == Key.Return)
			{
				var bindingExpression = tbox.GetBindingExpression(TextBox.TextProperty);
				if (bindingExpression != null)
					bindingExpression.UpdateSource();
			}
		}

		private void _popup_Closed(object sender, EventArgs e)
		{
			Application.Current.MainWindow.LocationChanged -= MainWindow_LocationChanged;
			Application.Current.MainWindow.SizeChanged -= MainWindow_SizeChanged;
			_songLyricsPopup.Closed -= _popup_Closed;
			_songLyricsPopup = null;
		}

		private void songSelectVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				case "SelectedSong":
					ShowSongText();
					break;
			}
		}
		
		/// <summary>
		/// Closing the lyrics window here also clears the field through _popup_Closed, before the
		/// view model saves its settings.
		/// </summary>
		private void RVSongSelectSearchControl_Unloaded(object sender, RoutedEventArgs e)
		{
			if (_songLyricsPopup != null)
			{
				_songLyricsPopup.Close();
			}

			_songSelectVM.SaveSetting();
		}

		private void RVSongSelectSearchControl_Loaded(object sender, RoutedEventArgs e)
		{
			ShowSongText();
		}

		private void RVSongSelectSearchControl_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			SetWindowLocation(_songLyricsPopup);
		}

		private void _window_LocationChanged(object sender, EventArgs e)
		{
			SetWindowLocation(_songLyricsPopup);
		}

		/// <summary>
		/// The handler removes itself, so only the first activation places the window; later
		/// placement comes from the owner move and resize handlers.
		/// </summary>
		private void _popup_Activated(object sender, EventArgs e)
		{
			var window = sender as Window;
			window.Activated -= _popup_Activated;
			SetWindowLocation(window);
		}

		/// <summary>
		/// Unhooks the three _window handlers attached in ShowSongText once the host window starts
		/// closing.
		/// </summary>
		void _window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			_window.Closing -= _window_Closing;
			_window.LocationChanged -= _window_LocationChanged;
			_window.IsVisibleChanged -= _window_IsVisibleChanged;
		}
	}
}
