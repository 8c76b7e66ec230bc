/*
 * Hosts the dockable scheduler panel, where the user picks a playlist to schedule and works with
 * the active one. All state lives in the shared scheduler view model, which is the DataContext,
 * and the event handlers only set its ActivePlaylist and ShowSelectPlaylist. The panel's position,
 * size and docked state are read from the visual settings at startup and written back whenever
 * they change. GetInstance creates one lazily held instance, and the constructor refreshes the
 * playlist list before first display.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;
using ProPresenter.UI.SlideEditor;
using ProPresenter.UI.Tools;

namespace ProPresenter.UI.Plugin.Scheduler
{
	public partial class RVSchedulerViewer : DockUndockControl
	{
		private static RVSchedulerViewer _instance;

		/// <summary>
		/// The same view model instance used as DataContext and by every handler here.
		/// </summary>
		private readonly ProPresenter.UI.Plugin.ViewModel.RVSchedulerViewModel _schedulerViewModel = ProPresenter.UI.Plugin.ViewModel.RVSchedulerViewModel.GetInstance();

		public RVSchedulerViewer()
		{
			InitializeComponent();

			// Must follow InitializeComponent, and AttachEvents must come after it too, since both
			// use controls created there.
			Initialize();

			AttachEvents();

			_schedulerViewModel.UpdatePlaylists();
		}

		public static RVSchedulerViewer GetInstance()
		{
			if (_instance == null)
			{
				_instance = new RVSchedulerViewer();
			}
			return _instance;
		}

		private void Initialize()
		{
			RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();

			// Docked state is restored only together with saved bounds. For example, saved bounds
			// (100, 50, 400, 300) give Left 100, Top 50, width 400 and height 300.
			if (settings.SchedulerWindowBounds != Rect.Empty)
			{
				Left = settings.SchedulerWindowBounds.X;
				Top = settings.SchedulerWindowBounds.Y;
				ControlWidth = settings.SchedulerWindowBounds.Width;
				ControlHeight = settings.SchedulerWindowBounds.Height;
				IsDocked = settings.SchedulerWindowDocked;
			}

			DataContext = _schedulerViewModel;
		}

		private void AttachEvents()
		{
			_schedulerViewModel.PropertyChanged += _schedulerViewModel_PropertyChanged;
			_selectPlaylistCombo.DropDownOpened += selectPlaylistCombo_DropDownOpened;
			_selectPlaylistCombo.SelectionChanged += selectPlaylistCombo_SelectionChanged;
		}

		private void _schedulerViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		private void selectPlaylistCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// A negative index comes from BackButton_Click resetting the combo to -1; returning
			// here keeps that reset from choosing a playlist.
			if (_selectPlaylistCombo.SelectedIndex < 0)
				return;

			RVPlaylist selectedPlaylist = _selectPlaylistCombo.SelectedItem as RVPlaylist;

			if (selectedPlaylist != null)
			{
				_schedulerViewModel.ActivePlaylist = selectedPlaylist;
				_schedulerViewModel.ShowSelectPlaylist = false;
			}
		}

		/// <summary>
		/// Reloads the list each time it opens, so playlists added elsewhere appear.
		/// </summary>
		private void selectPlaylistCombo_DropDownOpened(object sender, EventArgs e)
		{
			_schedulerViewModel.UpdatePlaylists();
		}

		/// <summary>
		/// The cross button is shown only while docked.
		/// </summary>
		protected override void OnWindowDocked()
		{
			base.OnWindowDocked();

			RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
			settings.SchedulerWindowDocked = true;
			ActiveSchedulerToolbar.IsCrossButtonVisible = true;
		}

		protected override void OnWindowUndocked()
		{
			base.OnWindowUndocked();

			RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
			settings.SchedulerWindowDocked = false;
			ActiveSchedulerToolbar.IsCrossButtonVisible = false;
		}

		protected override void OnLocationChanged()
		{
			base.OnLocationChanged();

			RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
			// Move and resize both store the full rectangle, so either event saves all four
			// values.
			settings.SchedulerWindowBounds = new Rect(Left, Top, ControlWidth, ControlHeight);
		}

		protected override void OnSizeChanged()
		{
			base.OnSizeChanged();

			RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
			settings.SchedulerWindowBounds = new Rect(Left, Top, ControlWidth, ControlHeight);
		}

		/// <summary>
		/// Acts only when the release falls inside an RVSlideItem. A plain click clears that item's
		/// selection and makes it active, and a Ctrl click only deselects it.
		/// </summary>
		private void OnPreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			DependencyObject element = e.OriginalSource as DependencyObject;

			FrameworkElement sourceControl =
				RVHelper.FindVisualParent(element, typeof (RVSlideItem)) as RVSlideItem;

			if (sourceControl != null)
			{
				RVSlideItem selectedItem = sourceControl as RVSlideItem;

					if (Keyboard.Modifiers != ModifierKeys.Control)
					{
						sourceControl.SetValue(Selector.IsSelectedProperty, false);
						selectedItem.IsActive = true;
					}
					else
					{
						selectedItem.IsSelected = false;
					}
			}
		}

		private void TitlebarTextBlock_MouseMove(object sender, MouseEventArgs e)
		{
			// Marks a drag-start move on the title text as handled so it does not pass on to
			// ancestor elements.
			if (e.LeftButton == MouseButtonState.Pressed)
			{
				e.Handled = true;
			}
		}

		private void ActiveSchedulerToolbar_CrossButtonClick(object sender, EventArgs e)
		{
			ToggleVisibility();
		}

		private void AddPlaylistScheduleButton_Click(object sender, RoutedEventArgs e)
		{
			_schedulerViewModel.ShowSelectPlaylist = !_schedulerViewModel.ShowSelectPlaylist;
		}

		private void playlistSchedules_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// Anything other than an RVPlaylist, including no selection, clears the active
			// playlist.
			RVPlaylist selectedPlaylist = playlistSchedules.SelectedItem as RVPlaylist;

			if (selectedPlaylist != null)
			{
				_schedulerViewModel.ActivePlaylist = selectedPlaylist;
			}
			else
			{
				_schedulerViewModel.ActivePlaylist = null;
			}
		}

		private void BackButton_Click(object sender, RoutedEventArgs e)
		{
			// Setting both selectors to -1 raises their SelectionChanged handlers: the combo's
			// returns early and the list's sets ActivePlaylist to null again.
			_schedulerViewModel.UpdatePlaylists();
			_schedulerViewModel.ActivePlaylist = null;
			_selectPlaylistCombo.SelectedIndex = -1;
			playlistSchedules.SelectedIndex = -1;
		}

		/// <summary>
		/// Clicking the tint closes the playlist picker.
		/// </summary>
		private void SelectedPlaylistTint_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			_schedulerViewModel.ShowSelectPlaylist = false;
		}
	}
}
