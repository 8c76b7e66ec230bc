/*
 * A WPF control for the telestrator: a transparent drawing canvas sits over a Windows Forms panel
 * that the render engine draws into, next to a slide thumbnail list and a tool toolbar. On load it
 * creates the forms panel once, puts it in the host and starts the engine's telestrator window on
 * that panel's handle. On unload it stops the preview window on the same handle. Left-button
 * presses and releases on the forms panel are raised again as WPF mouse events on the canvas.
 * Docking changes are raised as an event and copied into the view model, which is the data context
 * of both the control and its canvas.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.UI.SlideEditor;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace ProPresenter.UI.Plugin.Telestrator
{
    public partial class RVTelestratorViewer : UserControl
    {
        /// <summary>
        /// Initialize sets this object as the DataContext of both the control and the canvas, and
        /// each Loaded passes the canvas tool to it.
        /// </summary>
        private RVTelestratorViewModel _telestratorViewModel = RVTelestratorViewModel.Instance;
        /// <summary>
        /// Backs DockValue and keeps the enum's default until the property is first set.
        /// </summary>
        private ProPresenter.BO.Common.DockValue _dockValue;
        public static readonly DependencyProperty IsSlideViewVisibleProperty =
            DependencyProperty.Register("IsSlideViewVisible", typeof(bool), typeof(RVTelestratorViewer));

        /// <summary>
        /// Created in the first Loaded and kept after that, so every later Loaded and Unloaded uses
        /// the same window handle. Unloaded reads its Handle, so it needs Loaded to have run first.
        /// </summary>
        private System.Windows.Forms.Control _telestratorOutputPanel;
        /// <summary>
        /// Holds the viewer that GetInstance creates on its first call.
        /// </summary>
        private static RVTelestratorViewer _instance;
        /// <summary>
        /// Comes from TelestratorCanvas.GetInstance in AddDynamicDrawingCanvas and must exist
        /// before Initialize, Loaded or any toolbar handler uses it.
        /// </summary>
        private TelestratorCanvas DrawingCanvas;

        public delegate void DockChanged(object sender, ProPresenter.BO.Common.DockValue dockValue);

        private RVTelestratorViewModel TelestratorVM
        {
            get
            {
                return _telestratorViewModel;
            }
        }
        public event DockChanged DockingChanged;

        private GridLength _oldSlideViewWidth = new GridLength(200);

        public bool IsSlideViewVisible
        {
            get
            {
                return (bool)GetValue(IsSlideViewVisibleProperty);
            }
            set
            {
                SetValue(IsSlideViewVisibleProperty, value);
            }
        }

        /// <summary>
        /// Used as a divisor in ThumbnailView_Loaded, which skips the width step when it is 0, and
        /// as a margin multiplier in SetItemWidth().
        /// </summary>
        private int MaxColumn = 1;

        public RVTelestratorViewer() 
        {

            this.IsSlideViewVisible = true;

            // Must run before AddDynamicDrawingCanvas, because GridContainer and the buttons are
            // only set once the markup has loaded.
            InitializeComponent();

            AddDynamicDrawingCanvas();

            // Runs after the canvas is created, because it sets the canvas's DataContext.
            Initialize();

            this.Loaded += RVTelestratorViewer_Loaded;
            this.Unloaded += RVTelestratorViewer_Unloaded;

            PenButton.IsChecked = true;

            this.ThumbnailView.PreviewMouseLeftButtonDown += ThumbnailView_PreviewMouseLeftButtonDown;

            this.ThumbnailView.SelectionChanged += ThumbnailView_SelectionChanged;
        }

        private void ThumbnailView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// A plain click on a slide item makes that slide active and marks the event handled, so
        /// the list does not select it itself. A click outside any item clears the selection. In
        /// every case the list then takes focus, and its selection is cleared unless Control is
        /// held. Only Ctrl-clicks keep a selection.
        /// </summary>
        private void ThumbnailView_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.Focus();

            DependencyObject originalSource = e.OriginalSource as DependencyObject;
            FrameworkElement slideItem = FindSlideItem(originalSource);

            if (slideItem != null)
            {
                RVDisplaySlide slide = slideItem.DataContext as RVDisplaySlide;

                if (Keyboard.Modifiers == ModifierKeys.None)
                {
                    if (slide != null)
                    {
                        RVLayoutViewModel vm = RVLayoutViewModel.GetLayoutViewModel();

                        if (vm.ActivePresentationView != null)
                        {
                            slide.RenderInfo = new SlideRenderInfo(vm.ActivePresentationView);
                            // IndexOf gives -1 when the slide is not in the active presentation's
                            // Slides.
                            vm.ActivePresentationView.ActiveSlideIndex = vm.ActivePresentationView.Slides.IndexOf((IRVDisplaySlide)slide);
                            vm.ActiveSlide = slide;
                        }
                    }

                    e.Handled = true;
                }
            }
            else
            {
                this.ThumbnailView.UnselectAll();
            }

            this.ThumbnailView.Focus();
            if (Keyboard.Modifiers != ModifierKeys.Control)
            {
                this.ThumbnailView.UnselectAll();
            }
        }

        /// <summary>
        /// Binds the canvas's Width and Height two ways to the Width and Height properties of
        /// GridContainer, not to its actual size, so a size set on either element passes to the
        /// other. ClipToBounds keeps drawing inside the canvas area.
        /// </summary>
        private void AddDynamicDrawingCanvas() {
            DrawingCanvas = TelestratorCanvas.GetInstance();
            GridContainer.Children.Add(DrawingCanvas);
            Binding drawWidthBinding = new Binding("Width");
            drawWidthBinding.ElementName = "GridContainer";
            drawWidthBinding.Mode = BindingMode.TwoWay;
            DrawingCanvas.SetBinding(TelestratorCanvas.WidthProperty, drawWidthBinding);
            Binding drawHeightBinding = new Binding("Height");
            drawHeightBinding.ElementName = "GridContainer";
            drawHeightBinding.Mode = BindingMode.TwoWay;
            DrawingCanvas.SetBinding(TelestratorCanvas.HeightProperty, drawHeightBinding);
            DrawingCanvas.ActualScale = 1.0;
            DrawingCanvas.Background = new SolidColorBrush(Colors.Transparent);
            DrawingCanvas.Focusable = true;
            DrawingCanvas.ClipToBounds = true;
        }

        /// <summary>
        /// Creates the viewer on the first call and returns that same object afterwards. The public
        /// constructor still allows other instances.
        /// </summary>
        public static RVTelestratorViewer GetInstance() {
            if (_instance == null) {
                _instance = new RVTelestratorViewer();
            }
            return _instance;
        }

        public void ClearCanvas() {
            DrawingCanvas.Clear();
        }

        /// <summary>
        /// As loaded is called each time the window is shown, we need to add our _telestratorOutputPanel back to the TSPreviewHost
        /// and start the rendering into it again. Check and make sure we don't already have a _telestratorOutputPanel and create one if we don't
        /// so that we reuse the same forms panel for this control instance.
        /// </summary>
        void RVTelestratorViewer_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs on every load, so the view model gets the canvas's current tool each time the
            // control is shown.
            this._telestratorViewModel.LoadToolSettings(this.DrawingCanvas.Tool);

            if (_telestratorOutputPanel == null)
            {
                _telestratorOutputPanel = new System.Windows.Forms.Panel();
                _telestratorOutputPanel.Location = new System.Drawing.Point(0, 0);
                _telestratorOutputPanel.BackColor = System.Drawing.Color.Transparent;
                _telestratorOutputPanel.SizeChanged += _telestratorOutputPanel_SizeChanged;
                _telestratorOutputPanel.MouseDown += _telestratorOutputPanel_MouseDown;
                _telestratorOutputPanel.MouseUp += _telestratorOutputPanel_MouseUp;
                TSPreviewHost.Child = _telestratorOutputPanel;

            }

            // Called on every load, including loads that reuse an existing panel, so rendering
            // starts again after each Unloaded.
            RVSSRenderEngine.GetInstance().StartTelestratorWindow(_telestratorOutputPanel.Handle);
        }

        void _telestratorOutputPanel_SizeChanged(object sender, EventArgs e)
        {
            // Lets the render engine fit its output to the panel's new size.
            RVSSRenderEngine.GetInstance().ResizeTelestratorWindow();
        }

        void _telestratorOutputPanel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Only the left button is forwarded; the event has timestamp 0 and the forms panel
                // as its Source. Other buttons are ignored.
                this.DrawingCanvas.RaiseEvent(new MouseButtonEventArgs(Mouse.PrimaryDevice, 0, MouseButton.Left) { RoutedEvent = UIElement.MouseDownEvent, Source = sender });
            }
        }

        void _telestratorOutputPanel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                this.DrawingCanvas.RaiseEvent(new MouseButtonEventArgs(Mouse.PrimaryDevice, 0, MouseButton.Left) { RoutedEvent = UIElement.MouseUpEvent, Source = sender });
            }
        }

        void RVTelestratorViewer_Unloaded(object sender, RoutedEventArgs e)
        {
            // Stops rendering on the handle but keeps the panel, so the next Loaded can start it
            // again.
            RVSSRenderEngine.GetInstance().StopPreviewWindow(_telestratorOutputPanel.Handle);
        }
        
        #region Private Methods

        private void Initialize()
        {
            this.DataContext = _telestratorViewModel;
            this.DrawingCanvas.DataContext = _telestratorViewModel;

        }

        #endregion

        #region Public Properties

        public DockValue DockValue
        {
            get { return _dockValue; }
            // Raises DockingChanged on every set, even when the value is unchanged, and then
            // updates the view model flag. The flag is true only for Dock.
            set
            {
                _dockValue = value;

                if (DockingChanged != null)
                {
                    DockingChanged(this, _dockValue);
                }
		
                _telestratorViewModel.IsTelestratorViewDocked = _dockValue == ProPresenter.BO.Common.DockValue.Dock;
            }
        }

        #endregion

        #region Private Methods

        private void Dock_UnDock_Click(object sender, RoutedEventArgs e)
        {
            // Any DockValue other than Dock or UnDock leaves the state unchanged.
            if (DockValue == ProPresenter.BO.Common.DockValue.Dock)
            {
                DockValue = ProPresenter.BO.Common.DockValue.UnDock;
            }
            else if (DockValue == ProPresenter.BO.Common.DockValue.UnDock)
            {
                DockValue = ProPresenter.BO.Common.DockValue.Dock;
            }

        }

        private void SlideViewToggle_Click(object sender, RoutedEventArgs e)
        {
            IsSlideViewVisible = !IsSlideViewVisible;

            // When the list is visible, the canvas sits in column 2 with the splitter shown. When
            // it is hidden, the canvas starts at column 0 and spans three columns, taking over the
            // space.
            if (this.IsSlideViewVisible)
            {
                PART_Splitter.Visibility = Visibility.Visible;
                Grid.SetColumnSpan(PART_CanvasGrid, 1);
                Grid.SetColumn(PART_CanvasGrid, 2);
                
            }
            else
            {
                PART_Splitter.Visibility = Visibility.Collapsed;
                Grid.SetColumn(PART_CanvasGrid, 0);
                Grid.SetColumnSpan(PART_CanvasGrid, 3);
            }
        }

        /// <summary>
        /// Follows child 0 down from ThumbnailView until it reaches a WrapPanel. It returns null
        /// when ThumbnailView is null or has no visual children yet. It relies on the WrapPanel
        /// lying on that first-child chain.
        /// </summary>
        private WrapPanel GetItemsPanel()
        {
            DependencyObject itemsPanel = null;

            if (ThumbnailView != null && VisualTreeHelper.GetChildrenCount(ThumbnailView) > 0)
            {
                itemsPanel = VisualTreeHelper.GetChild(ThumbnailView, 0); // border with background
                while (!(itemsPanel is WrapPanel))
                {
                    itemsPanel = VisualTreeHelper.GetChild(itemsPanel, 0);
                }
            }

            WrapPanel panel = itemsPanel as WrapPanel;
            return panel;
        }

        private void SetItemWidth(double width)
        {
            // Widths of zero or less are ignored and the panel keeps its current ItemWidth.
            if (width > 0)
            {
                WrapPanel panel = GetItemsPanel();
                if (panel != null)
                {
                    panel.ItemWidth = width;
                }
            }
        }
        
        private void ThumbnailView_Loaded(object sender, RoutedEventArgs e)
        {
            WrapPanel itemsPanel = GetItemsPanel();

            if (itemsPanel != null)
            {
                // Removing the handler before adding it keeps it from being attached twice when
                // the list loads more than once.
                itemsPanel.SizeChanged -= itemsPanel_SizeChanged;
                itemsPanel.SizeChanged += itemsPanel_SizeChanged;

                if (MaxColumn != 0)
                {
                    // With an ActualWidth of 215 and MaxColumn 1, this gives 215 / 1 - 15 = 200.
                    double width = itemsPanel.ActualWidth / MaxColumn;
                    width -= 15;
                    SetItemWidth(width);
                }
            }
        }
        private void SetItemWidth()
        {
            WrapPanel itemsPanel = GetItemsPanel();

            if (itemsPanel != null)
            {
                double width = itemsPanel.ActualWidth;

                // Subtracts 5 per column and a 14 item margin, divides by one item and adds the
                // margin back. With ActualWidth 215 and MaxColumn 1: 215 - 5 - 14 = 196, 196 / 1 =
                // 196, and 196 + 14 = 210. This step subtracts 5 where Loaded subtracts 15.
                width -= 5 * MaxColumn;
                int numItem = 1;
                width -= numItem * 14;
                width /= numItem;
                width += 14;

                // A panel narrower than the subtracted margins would give a negative width, so the
                // width is held at 0.
                if (width < 0) width = 0;

                itemsPanel.ItemWidth = width;

                UpdateAspectRatio();
            }
        }

        private void UpdateAspectRatio()
        {
            if (ThumbnailView != null)
            {
                RVPreferences preferences = ProPresenter.BO.Common.Preferences.RVPreferences.GetInstance();
                // Sets thumbnails to the screen's width-to-height ratio, for example 1920 / 1080 ≈
                // 1.78. Because this is double division, a height of 0 gives infinity or NaN
                // rather than an exception.
                ThumbnailView.ItemAspectRatio = (double)preferences.Display.SingleScreenWidth / (double)preferences.Display.SingleScreenHeight;
            }
        }

        private void itemsPanel_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Fired when the wrap panel resizes, so thumbnail widths follow the list's width.
            SetItemWidth();
        }

        private FrameworkElement FindSlideItem(DependencyObject source)
        {
            // The result is cast to RVSlideItem, so anything else found becomes null, and the
            // caller then treats the click as outside any slide.
            FrameworkElement item = RVHelper.FindVisualParent(source, typeof(RVSlideItem)) as RVSlideItem;
            return item;
        }

        #endregion

        #region Toolbar methods

        private void SelectTool(object sender)
        {
            // Works like a radio group: only the button that raised the click is checked, and the
            // other three are unchecked.
            PenButton.IsChecked = sender == PenButton;
            CircleButton.IsChecked = sender == CircleButton;
            SpotButton.IsChecked = sender == SpotButton;
            LaserButton.IsChecked = sender == LaserButton;
        }

        private void PenButton_Click(object sender, RoutedEventArgs e) {
            // Each toolbar handler sets the canvas tool first and then updates the buttons.
            DrawingCanvas.Tool = BO.Common.TelestratorToolType.Pen;
            SelectTool(sender);
        }

        private void CircleButton_Click(object sender, RoutedEventArgs e) {
            DrawingCanvas.Tool = BO.Common.TelestratorToolType.Circle;
            SelectTool(sender);
        }

        private void SpotButton_Click(object sender, RoutedEventArgs e) {
            DrawingCanvas.Tool = BO.Common.TelestratorToolType.Spot;
            SelectTool(sender);
        }

        private void LaserButton_Click(object sender, RoutedEventArgs e) {
            DrawingCanvas.Tool = BO.Common.TelestratorToolType.Laser;
            SelectTool(sender);
        }

        private void ClearButton_Click(object sender, RoutedEventArgs e) {
            // Goes through ClearCanvas, so both the toolbar and outside callers clear the same
            // canvas.
            ClearCanvas();
        }

        #endregion
    }
}
