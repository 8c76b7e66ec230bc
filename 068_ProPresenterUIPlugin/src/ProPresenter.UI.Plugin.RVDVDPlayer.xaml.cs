/*
 * A single-instance window that plays DVD clips. The static Open methods reuse or create the
 * shared window, make it the rip manager's owner, show it and start playback on its viewer.
 * Construction builds a view model around the playback controls and hosts a black WinForms panel;
 * that panel becomes the render device when the window loads. The host is resized to the clip's
 * aspect ratio whenever the clip or the background changes size. Selected clips can be dragged out
 * as DVD cues, and closing tears everything down and clears the shared instance so the next open
 * builds a fresh window.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.UI.Common.DragDropFramework;
using ProPresenter.UI.SlideEditor;
using System.Collections.Generic;
using ProPresenter.UI.Tools;
using ProPresenter.BO.Common;
using Size = System.Drawing.Size;
using ProPresenter.BO.RenderingEngine;
using ProPresenter.BO.RenderingEngine.Renderer;
using Color = System.Drawing.Color;
using ProPresenter.BO.RenderingEngine.RenderPanel.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Utilities;
using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.DVDPlayer;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVDVDPlayer.xaml
    /// </summary>
    public partial class RVDVDPlayer : RVWindow, IDragSourceAdvisor
    {
        #region Static Preperties
        /// <summary>
        /// The one shared window. It stays null until GetInstance builds it and goes back to null
        /// in Window_Closing.
        /// </summary>
        private static RVDVDPlayer _dvdPlayer;
        #endregion
        #region Private Properties
        private RVDVDPlayerViewModel _dvdPlayerViewModel;
        private System.Windows.Forms.Panel _DisplayPanel;
        /// <summary>
        /// Flipped on every ToggleFullScreen call; it is not read back from the viewer's actual
        /// output state.
        /// </summary>
        private bool _isFullscreenMode;
		private RVDVDViewer _dvdViewer;
        #endregion
        #region Constructor
        /// <summary>
        /// InitializeComponent must run first, because Initialize and SetupRendringPanel use
        /// XAML-named elements such as DVDPlaybackControls, DVDClipsView and PlayerWinFormHost.
        /// </summary>
        private RVDVDPlayer()
        {
            InitializeComponent();
            Initialize();
            SetupRendringPanel();

			CommandBindings.Add(new CommandBinding(RVDVDPlaybackControls.FullScreenCommand, FullScreenCommandExecuted));
        }
        #endregion

        #region Events
        /// <summary>
        /// Handlers go straight onto the view model's event, so this window keeps no handler list
        /// of its own; without a view model they are dropped.
        /// </summary>
        public event Action<IEnumerable<IRVDisplaySlide>> DVDClipSlideAdded
        {
            add
            {
                if (_dvdPlayerViewModel != null)
                    _dvdPlayerViewModel.DVDClipSlideAdded += value;
            }
            remove
            {
                if (_dvdPlayerViewModel != null)
                    _dvdPlayerViewModel.DVDClipSlideAdded -= value;
            }
        }
        #endregion

        #region Static Methods
        public static void CloseDVDPlayer()
        {
            // Going through GetInstance means that when no window exists, one is constructed only
            // to be closed; closing runs Window_Closing, which resets the shared instance.
            RVDVDPlayer dvdPlayer = GetInstance();
            dvdPlayer.Close();
        }
        public static RVDVDPlayer OpenDVDPlayer()
        {
            return OpenDVDPlayer(null);
        }
		public static RVDVDPlayer OpenDVDPlayer(RVDVD dvdClip)
        {
            // The window is shown before playback starts. A null clip calls the no-argument
            // PlayDvd; otherwise the given clip is played.
            RVDVDPlayer dvdPlayer = GetInstance();

			// Add window as the new RipDVDs Parent
			RVDVDRipManager.Instance.OwnerWindow = dvdPlayer;

            dvdPlayer.Show();

            if (dvdClip != null)
				dvdPlayer._dvdViewer.PlayDvd(dvdClip, false);
            else
				dvdPlayer._dvdViewer.PlayDvd();

			return dvdPlayer;
        }

        public static RVDVDPlayer GetInstance()
        {
            // A new window is built on the first call and after a close has cleared the field;
            // otherwise the same window is returned.
            if (_dvdPlayer == null)
                _dvdPlayer = new RVDVDPlayer();

            return _dvdPlayer;
        }
        #endregion

        #region Public Methods
        private void Initialize()
        {
			_dvdPlayerViewModel = new RVDVDPlayerViewModel(DVDPlaybackControls);
			// The viewer is cached in a field because the key, command and closing handlers all
			// use it.
			_dvdViewer = _dvdPlayerViewModel.DVDViewer;

			DataContext = _dvdPlayerViewModel;

            SetupOwnerToMainWindow(this);
            SetupKeyboard(this);

            // setup our classes to be a drag source
            DragDropManager.SetDragSourceAdvisor(DVDClipsView, this);
            ListBoxBehaviour draglistBoxBehaviour = DragDropManager.GetDragSourceBehaviour(DVDClipsView) as ListBoxBehaviour;
            // IsDragAllowed always returns true, so any selection in the clip list may be dragged.
            draglistBoxBehaviour.IsDragAllowed = IsDragAllowed;

			// Keeps the host sized to each newly loaded clip; other property changes are ignored.
			_dvdViewer.PropertyChanged += DvdViewer_PropertyChanged;
        }

		private void DvdViewer_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName) {
				case "DVDClip":
					SetAspectRatioToPlayerWinFormHost();
					break;
			}
		}

        private void SetAspectRatioToPlayerWinFormHost()
		{
			if (_dvdPlayerViewModel.DVDViewer.DVDClip != null) {
				double imageAspectratio;

				imageAspectratio = _dvdPlayerViewModel.DVDViewer.DVDClip.AspectRatio;

				// A NaN or zero ratio falls back to 4:3, so the sizing below always has a usable
				// width-to-height value.
				imageAspectratio = double.IsNaN(imageAspectratio) || imageAspectratio == 0 ? 4.0 / 3.0 : imageAspectratio;

				int viewportHeightRatio = 1;
				// The available area is the background rectangle's rendered size, truncated to
				// whole pixels.
				var backgroundBounds = new Size((int)PlayerBackgroundRect.ActualWidth, (int)PlayerBackgroundRect.ActualHeight);
				Size newHeightWidth = RVBOHelper.GetAspectRatioSize(new System.Drawing.SizeF((float)imageAspectratio, viewportHeightRatio), backgroundBounds);

				// The ratio is compared against 1. At 16:9 (about 1.78), only Height is fixed and
				// Width is NaN (auto). At 0.5, only Width is fixed. At exactly 1, both are NaN and
				// the host fills its space.
				PlayerWinFormHost.Height = imageAspectratio > viewportHeightRatio ? newHeightWidth.Height : double.NaN;
				PlayerWinFormHost.Width = viewportHeightRatio > imageAspectratio ? newHeightWidth.Width : double.NaN;
			}
        }   


        #endregion
        #region Private Methods
        private bool IsDragAllowed()
        {
            return true;
        }

        private void SetupRendringPanel()
        {
            // This black panel is the native surface that RVWindow_Loaded wraps in an RVDevice for
            // rendering.
            _DisplayPanel = new System.Windows.Forms.Panel();
            _DisplayPanel.BackColor = Color.Black;
            PlayerWinFormHost.Child = _DisplayPanel;
        }



        private void FullScreenCommandExecuted(object sender, ExecutedRoutedEventArgs e)
		{
			ToggleFullScreen();
        }

        private void ToggleFullScreen()
		{
            // If output is off, it is first turned on through the layout view model; SwitchOutput
            // then flips the viewer's output.
            if(!_dvdViewer.IsOutputOn)
            {
                // need to turn output on
                RVLayoutViewModel layoutViewModel = RVLayoutViewModel.GetLayoutViewModel();
                layoutViewModel.ShowOutput();
            }

			_dvdViewer.SwitchOutput();
            if(_isFullscreenMode)
            {
                _isFullscreenMode = false;
            }
            else
            {
                _isFullscreenMode = true;
            }
        }


        /// <summary>
        /// Moves and sizes the window to the given screen's bounds, then shows it.
        /// </summary>
        public void ShowOnScreen(VallaVelInfo targetSceen)
        {
            Top = targetSceen.Bounds.Top;
            Left = targetSceen.Bounds.Left;
            Width = targetSceen.Bounds.Width;
            Height = targetSceen.Bounds.Height;
            Show();
        }
        #endregion
        #region EventHandlers



        void PlayerBackgroundRect_SizeChanged(object sender, SizeChangedEventArgs e)
		{
            SetAspectRatioToPlayerWinFormHost();
		}

        private void RVWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // The device is created on Load, once the hosted panel exists. Its mouse events are
            // passed to the view model in panel pixel coordinates.
            RVDevice rvDevice = new RVDevice(_DisplayPanel, 0);
            rvDevice.UsePreferences = false;
            rvDevice.MouseDown += new System.Windows.Forms.MouseEventHandler(_DisplayPanel_MouseDown);
            rvDevice.MouseMove += new System.Windows.Forms.MouseEventHandler(_DisplayPanel_MouseMove);

			_dvdPlayerViewModel.DisplayDevice = rvDevice;
        }

		protected override void OnPreviewKeyDown(KeyEventArgs e)
		{
			// Only Escape is handled here; other keys never reach base.OnPreviewKeyDown. Escape
			// leaves fullscreen when the flag is set, otherwise it goes to the base handling.
			if (e.Key == Key.Escape) {
				if (_isFullscreenMode) {
					ToggleFullScreen();

					e.Handled = true;
				} else {
					base.OnPreviewKeyDown(e);
				}
			}
		}

		private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Teardown order: output off, view model closed, device detached, shared instance
            // cleared, the menu command's state reset, then the hosted WinForms content removed
            // and disposed.
            if (_dvdViewer.IsOutputOn)
            {
                _dvdViewer.SwitchOutput();
            }

            _dvdPlayerViewModel.Close();

            _dvdPlayerViewModel.DisplayDevice = null;

            _dvdPlayer = null;
            
            RVApplicationCommands.SwitchDVDPlayerCommand.CommandState = false;

            MainLayoutGrid.Children.Clear();

            PlayerWinFormHost.Dispose();           
        }

        private void _DisplayPanel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            _dvdPlayerViewModel.MouseDown(new System.Drawing.Point(e.X, e.Y));
        }

        private void _DisplayPanel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            _dvdPlayerViewModel.MouseMove(new System.Drawing.Point(e.X, e.Y));
        }	

        #endregion


		private void DVDClipsView_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			// Shift-clicks and clicks outside an item pass through untouched. Control-click
			// toggles the clicked item's selection, and a plain click clears every selection.
			// Marking the event handled stops the list's own selection logic.
			RVSlideItem slideItem = RVHelper.FindVisualParent<RVSlideItem>(e.OriginalSource as DependencyObject);

			if (Keyboard.Modifiers != ModifierKeys.Shift &&
				slideItem != null) {
				if (Keyboard.Modifiers == ModifierKeys.Control) {
					var itemViewModel = slideItem.DataContext;
					bool isSelected = (bool)slideItem.GetValue(System.Windows.Controls.Primitives.Selector.IsSelectedProperty);
					isSelected = !isSelected;
					slideItem.SetValue(System.Windows.Controls.Primitives.Selector.IsSelectedProperty, isSelected);
				} else {
					DVDClipsView.UnselectAll();
				}

				e.Handled = true;
			}
		}

		private void DVDClipsView_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			// On a plain release over an item, that item becomes the view model's active clip,
			// which the player shows.
			if (Keyboard.Modifiers == ModifierKeys.None) {
				RVSlideItem slideItem = RVHelper.FindVisualParent<RVSlideItem>(e.OriginalSource as DependencyObject);

				if (slideItem != null) {
					// To see the "selected" slide, we need to make it the "CurrentItem"
					_dvdPlayerViewModel.ActiveDVDClipSlide = slideItem.DataContext as IRVDisplaySlide;

					e.Handled = true;
				}
			}
		}

		#region IDragSourceAdvisor interface

		public void FinishDrag(FrameworkElement sender, DragDropEffects finalEffects)
		{
		}

		public RVDataObject GetDraggedData(FrameworkElement sender, DragDropMouseEventArgs e)
		{
			RVDataObject dataObject = null;
			List<RVDVDCue> dvdClipCueList = new List<RVDVDCue>();
			// Cues follow the clips' order in the list, not the order in which they were selected.
			// An empty selection yields an empty list with ItemCount 0.
			var slides = from item in DVDClipsView.SelectedItems.OfType<IRVDisplaySlide>()
						 orderby DVDClipsView.Items.IndexOf(item)
						 select item;

			foreach (IRVDisplaySlide dvdClipSlide in slides) {
				RVDVD tempDvdClip = RVDVDHelper.GetDvdClip(dvdClipSlide);
				RVDVDCue tempDvdClipCue = new RVDVDCue();
				tempDvdClipCue.DVD = tempDvdClip;
				dvdClipCueList.Add(tempDvdClipCue);
			}

			dataObject = new RVDataObject(RVDataFormats.DVDClipsList, dvdClipCueList);
			dataObject.ItemCount = dvdClipCueList.Count;

			return dataObject;
		}

		public DragDropEffects GetSupportedEffects(FrameworkElement sender, DragDropMouseEventArgs e)
		{
			// Dragged clips can only be copied, never moved out of this list.
			return (DragDropEffects.Copy);
		}

		public void StartDrag(FrameworkElement sender, System.Windows.DataObject data, DragDropEffects allowedEffects)
		{
		}

		#endregion

	}
}
