/*
 * A single shared WPF window that plays DVD clips through RVDVDPlayerViewModel, draws onto a black
 * WinForms panel and lets selected clip slides be dragged out as DVD cues. Callers reach it only
 * through GetInstance or OpenDVDPlayer, because the constructor is private. The constructor builds
 * the view model, wires drag and drop and hosts the panel. The Loaded event then attaches a
 * rendering device to that panel. While the window is open, clip changes and resizes keep the
 * panel host fitted to the clip's aspect ratio. On close, the window turns output off, releases
 * the device and clears the shared instance, so the next GetInstance builds a fresh window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine;
using ProPresenter.BO.RenderingEngine.DVDPlayer;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.DragDropFramework;
using ProPresenter.UI.Tools;
using System.Windows.Forms;
using ProPresenter.UI.Plugin.ViewModel;
using System.ComponentModel;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;


namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVDVDPlayer.xaml
    /// </summary>
    public partial class RVDVDPlayer : RVWindow, IDragSourceAdvisor
    {
        #region Fields
        /// <summary>
        /// Holds the one shared window; Window_Closing sets it back to null so a closed window is
        /// never handed out again.
        /// </summary>
        private static RVDVDPlayer _dvdPlayer;
        private RVDVDPlayerViewModel _dvdPlayerViewModel;
        private Panel _DisplayPanel;
        private bool _isFullscreenMode;
        private RVDVDViewer _dvdViewer;
        #endregion

        #region Events
        /// <summary>
        /// Passes subscriptions straight through to the view model. The view model is created in
        /// the constructor, so it already exists before any outside code can reach the window.
        /// </summary>
        public event Action<IEnumerable<IRVDisplaySlide>> DVDClipSlideAdded
        {
            add
            {
                if (_dvdPlayerViewModel != null)
                {
                    _dvdPlayerViewModel.DVDClipSlideAdded += value;
                }
            }
            remove
            {
                if (_dvdPlayerViewModel != null)
                {
                    _dvdPlayerViewModel.DVDClipSlideAdded -= value;
                }
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// InitializeComponent has to run first because Initialize and SetupRendringPanel use
        /// controls defined in the XAML (DVDPlaybackControls, DVDClipsView, PlayerWinFormHost).
        /// </summary>
        private RVDVDPlayer()
        {
            InitializeComponent();
            Initialize();
            SetupRendringPanel();
            this.CommandBindings.Add(new CommandBinding(RVDVDPlaybackControls.FullScreenCommand, FullScreenCommandExecuted));
        } 
        #endregion

        #region Methods
        /// <summary>
        /// Goes through GetInstance, so if no window exists, one is created and then closed at
        /// once.
        /// </summary>
        public static void CloseDVDPlayer()
        {
            var dvdPlayer = GetInstance();
            dvdPlayer.Close();
        }


        public static RVDVDPlayer OpenDVDPlayer()
        {
            return OpenDVDPlayer(null);
        }

        /// <summary>
        /// Makes this window the owner for the rip manager and shows it. A given clip is passed to
        /// the viewer; with null, the viewer's parameterless PlayDvd is called.
        /// </summary>
        public static RVDVDPlayer OpenDVDPlayer(RVDVD dvdClip)
        {
            var dvdPlayer = GetInstance();
            RVDVDRipManager.Instance.OwnerWindow = dvdPlayer;
            dvdPlayer.Show();

            if (dvdClip != null)
            {
                dvdPlayer._dvdViewer.PlayDvd(dvdClip, false);
            }
            else
            {
                dvdPlayer._dvdViewer.PlayDvd();
            }

            return dvdPlayer;
        }

        /// <summary>
        /// Creates the window lazily on first use and returns the same object until Window_Closing
        /// clears it.
        /// </summary>
        public static RVDVDPlayer GetInstance()
        {
            if (_dvdPlayer == null)
            {
                _dvdPlayer = new RVDVDPlayer();
            }
            return _dvdPlayer;
        }

        /// <summary>
        /// The viewer is taken from the view model rather than created here, so both work on the
        /// same object. The PropertyChanged hook lets a clip change refit the player host.
        /// </summary>
        private void Initialize()
        {
            _dvdPlayerViewModel = new RVDVDPlayerViewModel(this.DVDPlaybackControls);
            this._dvdViewer = this._dvdPlayerViewModel.DVDViewer;
            this.DataContext = this._dvdPlayerViewModel;

            SetupOwnerToMainWindow(this);
            SetupKeyboard(this);

            #region Drag Drop
            DragDropManager.SetDragSourceAdvisor(this.DVDClipsView, this);
            var behavior = DragDropManager.GetDragSourceBehaviour(this.DVDClipsView) as ListBoxBehaviour;
            behavior.IsDragAllowed = this.IsDragAllowed;
            #endregion

            this._dvdViewer.PropertyChanged += DvdViewer_PropertyChanged;
        }

        /// <summary>
        /// Only changes to DVDClip matter here; all other property names are ignored.
        /// </summary>
        private void DvdViewer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "DVDClip":
                    {
                        this.SetAspectRatioToPlayerWinFormHost();
                    }
                    break;
            }
        }

        /// <summary>
        /// Fits the player host to the clip's shape inside PlayerBackgroundRect. Nothing happens
        /// while no clip is loaded.
        /// </summary>
        private void SetAspectRatioToPlayerWinFormHost()
        {
            if (this._dvdPlayerViewModel.DVDViewer.DVDClip != null)
            {
                var aspectRatio = this._dvdPlayerViewModel.DVDViewer.DVDClip.AspectRatio;
                // NaN or zero falls back to 4:3, so a clip without a known ratio is still sized,
                // e.g. 0 becomes 1.333.
                aspectRatio = (double.IsNaN(aspectRatio) || aspectRatio == 0) ? (double)4 / 3 : aspectRatio;
                float h = 1;
                // The background's actual size is truncated to whole pixels, e.g. 640.7 × 480.2
                // becomes 640 × 480.
                var container = new System.Drawing.Size((int)PlayerBackgroundRect.ActualWidth, (int)PlayerBackgroundRect.ActualHeight);
                var size = RVBOHelper.GetAspectRatioSize(new System.Drawing.SizeF((float)aspectRatio, h), (System.Drawing.SizeF)container);
                // The ratio is compared with a height of 1. A wide clip (16:9 ≈ 1.78 > 1) gets
                // only a fixed Height and keeps Width as NaN (auto); a tall clip gets only a fixed
                // Width. A ratio of exactly 1 leaves both as NaN.
                PlayerWinFormHost.Height = aspectRatio > h ? size.Height : double.NaN;
                PlayerWinFormHost.Width = h > aspectRatio ? size.Width : double.NaN;
            }
        }

        private bool IsDragAllowed()
        {
            return true;
        }

        /// <summary>
        /// The black WinForms panel is the surface the RVDevice created in RVWindow_Loaded draws
        /// on.
        /// </summary>
        private void SetupRendringPanel()
        {
            _DisplayPanel = new Panel();
            _DisplayPanel.BackColor = System.Drawing.Color.Black;
            this.PlayerWinFormHost.Child = _DisplayPanel;
        }

        private void FullScreenCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.ToggleFullScreen();
        }

        /// <summary>
        /// Output is shown through the layout view model before the viewer switches it, so
        /// switching on never targets a hidden output. _isFullscreenMode flips on every call,
        /// separately from IsOutputOn.
        /// </summary>
        private void ToggleFullScreen()
        {
            if (!_dvdViewer.IsOutputOn)
            {
                var layoutViewModel = RVLayoutViewModel.GetLayoutViewModel();
                layoutViewModel.ShowOutput();
            }
            this._dvdViewer.SwitchOutput();

            if (_isFullscreenMode)
            {
                _isFullscreenMode = false;
            }
            else
            {
                _isFullscreenMode = true;
            }
        }

        /// <summary>
        /// Moves and sizes the window to the target screen's bounds before showing it.
        /// </summary>
        public void ShowOnScreen(VallaVelInfo targetSceen)
        {
            this.Top = targetSceen.Bounds.Top;
            this.Left = targetSceen.Bounds.Left;
            this.Width = targetSceen.Bounds.Width;
            this.Height = targetSceen.Bounds.Height;
            this.Show();
        }

        /// <summary>
        /// Refits the host whenever the background area changes size, not only when the clip
        /// changes.
        /// </summary>
        private void PlayerBackgroundRect_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.SetAspectRatioToPlayerWinFormHost();
        }

        /// <summary>
        /// The device is built once the window has loaded and the panel is hosted. Its mouse events
        /// go to the view model as panel pixel coordinates.
        /// </summary>
        private void RVWindow_Loaded(object sender, RoutedEventArgs e)
        {
            RVDevice rendererDevice = new RVDevice(this._DisplayPanel, 0);

            rendererDevice.UsePreferences = false;
            rendererDevice.MouseDown += _DisplayPanel_MouseDown;
            rendererDevice.MouseMove += _DisplayPanel_MouseMove;

            this._dvdPlayerViewModel.DisplayDevice = rendererDevice;
        }

        /// <summary>
        /// Output is switched off before the view model closes. After that the device is detached
        /// and the shared instance and command state are reset. Last, the hosted WinForms control
        /// is cleared from the grid and disposed.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this._dvdViewer.IsOutputOn)
            {
                this._dvdViewer.SwitchOutput(); //Off
            }
            _dvdPlayerViewModel.Close();
            this._dvdPlayerViewModel.DisplayDevice = null;
            _dvdPlayer = null;
            RVApplicationCommands.SwitchDVDPlayerCommand.CommandState = false;
            this.MainLayoutGrid.Children.Clear();
            this.PlayerWinFormHost.Dispose();
        }

        private void _DisplayPanel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this._dvdPlayerViewModel.MouseDown(new System.Drawing.Point(e.X, e.Y));
        }

        private void _DisplayPanel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this._dvdPlayerViewModel.MouseMove(new System.Drawing.Point(e.X, e.Y));
        }

        #endregion

        #region Overrides
        /// <summary>
        /// Escape in fullscreen mode only leaves fullscreen and stops there. Escape otherwise goes
        /// to the base handler. Other keys are not passed to base.OnPreviewKeyDown here.
        /// </summary>
        protected override void OnPreviewKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                if (_isFullscreenMode)
                {
                    this.ToggleFullScreen();
                    e.Handled = true;
                }
                else
                {
                    base.OnPreviewKeyDown(e);
                }
            }
        } 
        #endregion

        #region Event Handlers
        /// <summary>
        /// Shift clicks are left to the list's own range selection. A Ctrl click toggles the
        /// clicked item. A plain click on an item clears the selection and is marked handled, so
        /// selection does not change on press and a drag can still start.
        /// </summary>
        private void DVDClipsView_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var slideItem = RVHelper.FindVisualParent<UI.SlideEditor.RVSlideItem>(e.OriginalSource as DependencyObject);

            if (Keyboard.Modifiers != ModifierKeys.Shift)
            {
                if (slideItem != null)
                {
                    if (Keyboard.Modifiers == ModifierKeys.Control)
                    {
                        var selectedStatus = (bool)slideItem.GetValue(System.Windows.Controls.Primitives.Selector.IsSelectedProperty);
                        selectedStatus = !selectedStatus;
                        slideItem.SetValue(System.Windows.Controls.Primitives.Selector.IsSelectedProperty, selectedStatus);

                    }
                    else
                    {
                        DVDClipsView.UnselectAll();
                    }
                    e.Handled = true;
                }
            }

        }

        /// <summary>
        /// Only an unmodified click makes the item under the pointer the active clip, using its
        /// DataContext as the slide.
        /// </summary>
        private void DVDClipsView_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (Keyboard.Modifiers == ModifierKeys.None)
            {
                var editorItem = RVHelper.FindVisualParent<UI.SlideEditor.RVSlideItem>(e.OriginalSource as DependencyObject);
                if (editorItem != null)
                {
                    _dvdPlayerViewModel.ActiveDVDClipSlide = editorItem.DataContext as IRVDisplaySlide;
                    e.Handled = true;
                }
            }
        }
        #endregion

        #region Implementation of IDragSourceAdvisor
        public void FinishDrag(System.Windows.FrameworkElement sender, System.Windows.DragDropEffects finalEffects)
        {

        }

        /// <summary>
        /// Selected slides are put in their list order, not the order they were clicked, so the
        /// cues follow the display order. Each slide is turned into a clip and wrapped in a new
        /// RVDVDCue. An empty selection gives a data object with ItemCount 0.
        /// </summary>
        public RVDataObject GetDraggedData(System.Windows.FrameworkElement sender, DragDropMouseEventArgs e)
        {
            RVDataObject dataObject = null;
            var dvdClipsCue = new List<RVDVDCue>();
            var selectedSlides = this.DVDClipsView.SelectedItems.OfType<IRVDisplaySlide>().OrderBy(item => this.DVDClipsView.Items.IndexOf(item));

            foreach (var clipSlide in selectedSlides)
            {
                var dvdClip = RVDVDHelper.GetDvdClip(clipSlide);
                var cue = new RVDVDCue();
                cue.DVD = dvdClip;
                dvdClipsCue.Add(cue);
            }

            dataObject = new RVDataObject(RVDataFormats.DVDClipsList, dvdClipsCue);
            dataObject.ItemCount = dvdClipsCue.Count;
            return dataObject;
        }

        /// <summary>
        /// Dragged clips can only be copied, never moved, out of the player.
        /// </summary>
        public System.Windows.DragDropEffects GetSupportedEffects(System.Windows.FrameworkElement sender, DragDropMouseEventArgs e)
        {
            return System.Windows.DragDropEffects.Copy;
        }

        public void StartDrag(System.Windows.FrameworkElement sender, System.Windows.DataObject data, System.Windows.DragDropEffects allowedEffects)
        {


        }
        #endregion



    }
}
