/*
 * A telestrator view that layers a shared drawing canvas over a grid, hosts a Windows Forms panel
 * whose native handle the render engine draws into, and shows slide thumbnails beside it. The
 * constructor attaches the canvas before binding it and the control to the shared view model. Each
 * Loaded event loads tool settings and starts the engine's telestrator window on the panel handle,
 * and Unloaded stops it. Left-button presses on the hosted panel are re-raised as WPF mouse events
 * on the canvas. The tool buttons set the canvas tool, and changing the dock state raises
 * DockingChanged and updates the view model.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Data;
using System.Windows.Shapes;
using ProPresenter.UI.Common;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.UI.SlideEditor;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities;

namespace ProPresenter.UI.Plugin.Telestrator
{
    /// <summary>
    /// Interaction logic for RVTelestratorViewer.xaml
    /// </summary>
    public partial class RVTelestratorViewer : UserControl
    {
       
        private RVTelestratorViewModel TelestratorVM
        {
            get { return _telestratorViewModel; }
        }

        /// <summary>
        /// Initialized from the shared view model instance before the constructor body runs;
        /// Initialize makes it the DataContext of both this control and the canvas.
        /// </summary>
        private ProPresenter.UI.Plugin.ViewModel.
              RVTelestratorViewModel _telestratorViewModel = 
              ProPresenter.UI.Plugin.ViewModel.RVTelestratorViewModel.Instance;
        private DockValue _dockValue;
        /// <summary>
        /// Created on the first Loaded event and reused afterwards; its Handle identifies the
        /// window the render engine starts, resizes and stops.
        /// </summary>
        private System.Windows.Forms.Control _telestratorOutputPanel;
        private static RVTelestratorViewer _instance;
        /// <summary>
        /// Comes from TelestratorCanvas.GetInstance.
        /// </summary>
        private TelestratorCanvas DrawingCanvas;

        public event DockChanged DockingChanged;
        public delegate void DockChanged(object sender, DockValue dockValue);

        /// <summary>
        /// Constructor
        /// </summary>
        public RVTelestratorViewer()
        {
            // The property has no registered default other than false, so it is set to true here
            // and the first toggle click hides the slide view.
            IsSlideViewVisible = true;
            InitializeComponent();
            // The canvas has to exist before Initialize, because Initialize sets
            // DrawingCanvas.DataContext.
            this.AddDynamicDrawingCanvas();
            this.Initialize();

            // Events
            this.Loaded += RVTelestratorViewer_Loaded;
            this.Unloaded += RVTelestratorViewer_Unloaded;
            // This only marks the button as checked; it does not assign DrawingCanvas.Tool.
            this.PenButton.IsChecked = true;

            this.ThumbnailView.PreviewMouseLeftButtonDown += new 
                  MouseButtonEventHandler(ThumbnailView_PreviewMouseLeftButtonDown);
            this.ThumbnailView.SelectionChanged += new 
                  SelectionChangedEventHandler(ThumbnailView_SelectionChanged);
        }

        void ThumbnailView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            
           
        }

        /// <summary>
        /// A plain click on a slide item makes that slide active in the layout view model and is
        /// marked handled, so the thumbnail list does not process it. A click outside any item
        /// clears the selection. Afterwards the selection is cleared again unless Control alone is
        /// held, so a selection only persists while Ctrl is down.
        /// </summary>
        void ThumbnailView_PreviewMouseLeftButtonDown(object sender, 
                                                         MouseButtonEventArgs e)
        {
            this.Focus();
            DependencyObject source = e.OriginalSource as DependencyObject;
            FrameworkElement item = this.FindSlideItem(source);
            if(item != null) {
                RVDisplaySlide slide = 
                     item.DataContext as RVDisplaySlide;
                // With any modifier held, the slide is not activated and the event continues to
                // the list.
                if(Keyboard.Modifiers == ModifierKeys.None) {
                    if (slide != null) {
                        var layoutVM = RVLayoutViewModel.GetLayoutViewModel();
                        if( layoutVM.ActivePresentationView != null ) {
                            // Render info is attached before the index and active slide change, so
                            // it is already in place when ActiveSlide is assigned.
                            slide.RenderInfo = new SlideRenderInfo(layoutVM.ActivePresentationView);
                            layoutVM.ActivePresentationView.ActiveSlideIndex 
                            = layoutVM.ActivePresentationView.Slides.IndexOf(slide);
                            layoutVM.ActiveSlide = slide;
                        }                       
                    }
                    e.Handled = true;
                }
            } else {
                this.ThumbnailView.UnselectAll();
            }

            this.ThumbnailView.Focus();
            // This is an exact comparison, so Ctrl+Shift does not count as Control and still
            // clears the selection.
            if(Keyboard.Modifiers != ModifierKeys.Control) {
                this.ThumbnailView.UnselectAll();
            }
        }
        private void AddDynamicDrawingCanvas()
        {
            // The canvas is a shared instance, and a WPF element can have only one parent, so
            // adding it to a second viewer's grid would fail.
            this.DrawingCanvas = TelestratorCanvas.GetInstance();

            //this needs to be attached to parent grid
            this.GridContainer.Children.Add(this.DrawingCanvas);
            // Binds to GridContainer's Width and Height properties rather than its ActualWidth and
            // ActualHeight.
            Binding widthBinding = new Binding("Width");
            widthBinding.ElementName = "GridContainer";
            widthBinding.Mode = BindingMode.TwoWay;
            this.DrawingCanvas.SetBinding(Canvas.WidthProperty, widthBinding);
            Binding heightBinding = new Binding("Height");
            heightBinding.ElementName = "GridContainer";
            heightBinding.Mode = BindingMode.TwoWay;
            this.DrawingCanvas.SetBinding(Canvas.HeightProperty, heightBinding);

            this.DrawingCanvas.ActualScale = 1;
            // A transparent brush, unlike a null background, lets the canvas receive mouse input
            // across its whole area.
            this.DrawingCanvas.Background = 
                new SolidColorBrush(System.Windows.Media.Colors.Transparent);
            this.DrawingCanvas.Focusable = true;
            this.DrawingCanvas.ClipToBounds = true;
        }

        /// <summary>
        /// Creates the viewer on the first call and returns the cached one after that.
        /// </summary>
        public static RVTelestratorViewer GetInstance()
        {
            if (_instance == null)
            {
                _instance = new RVTelestratorViewer();
            }
            return _instance;
        }

        public void ClearCanvas()
        {
            DrawingCanvas.Clear();
        }

        /// <summary>
        /// If window is destroyed, cleanup unmanaged resources
        /// </summary>
        void RVTelestratorViewer_Unloaded(object sender, RoutedEventArgs e)
        {
            // Stops the engine window that was started on the same panel handle in the Loaded
            // handler.
            RVSSRenderEngine.GetInstance().StopPreviewWindow(_telestratorOutputPanel.Handle);
        }

        /// <summary>
        /// If window is loaded, load telestrator window as child
        /// </summary>
        void RVTelestratorViewer_Loaded(object sender, RoutedEventArgs e)
        {
            _telestratorViewModel.LoadToolSettings(this.DrawingCanvas.Tool);
            // Because the panel is built only once, repeated Loaded events do not attach its
            // handlers twice.
            if (_telestratorOutputPanel == null)
            {
                _telestratorOutputPanel = new System.Windows.Forms.Panel();
                _telestratorOutputPanel.Location = new System.Drawing.Point(0, 0);
                _telestratorOutputPanel.BackColor = System.Drawing.Color.Transparent;
                _telestratorOutputPanel.SizeChanged += new EventHandler(_telestratorOutputPanel_SizeChanged);
            	_telestratorOutputPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(_telestratorOutputPanel_MouseDown);
				_telestratorOutputPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(_telestratorOutputPanel_MouseUp);
                TSPreviewHost.Child = _telestratorOutputPanel;
            }
            // Runs on every Loaded event, including after an Unloaded event has stopped the
            // window.
            RVSSRenderEngine.GetInstance().StartTelestratorWindow(_telestratorOutputPanel.Handle);
        }

        /// <summary>
        /// sizing handler for telestrator output panel
        /// </summary>
        void _telestratorOutputPanel_SizeChanged(object sender, EventArgs e)
        {
            // Any size change of the hosted panel asks the engine to resize its telestrator
            // window.
            RVSSRenderEngine.GetInstance().ResizeTelestratorWindow();
        }

		/// <summary>
		/// Mouse input on the hosted Windows Forms panel does not reach WPF elements, so a WPF
		/// MouseDown is built with timestamp 0 and raised directly on the canvas. No position is
		/// carried, so canvas handlers that need one must query the mouse device.
		/// </summary>
		void _telestratorOutputPanel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only the left button is forwarded; right and middle presses are ignored.
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				MouseButtonEventArgs newargs = new MouseButtonEventArgs(Mouse.PrimaryDevice, 0, MouseButton.Left);
				newargs.RoutedEvent = UIElement.MouseDownEvent;
				newargs.Source = sender;
				DrawingCanvas.RaiseEvent(newargs);
			}
		}

		void _telestratorOutputPanel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
				// Mirrors the MouseDown forwarding, so the canvas sees a matching up event for
				// each forwarded down event.
				MouseButtonEventArgs newargs = new MouseButtonEventArgs(Mouse.PrimaryDevice, 0, MouseButton.Left);
				newargs.RoutedEvent = UIElement.MouseUpEvent;
				newargs.Source = sender;
				DrawingCanvas.RaiseEvent(newargs);
			}
		}

        /// <summary>
        /// Set up viewmodel binding
        /// </summary>
        private void Initialize()
        {
            this.DataContext = _telestratorViewModel;
            DrawingCanvas.DataContext = _telestratorViewModel;
        }

        /// <summary>
        /// The setter stores the value, raises DockingChanged, and only then updates the view
        /// model, so subscribers run before IsTelestratorViewDocked changes. There is no equality
        /// check, so assigning the same value raises the event again.
        /// </summary>
        public DockValue DockValue
        {
            get
            {
                return _dockValue;
            }
            set
            {
                _dockValue = value;
                if (DockingChanged != null)
                {
                    DockingChanged(this, _dockValue);
                }
                _telestratorViewModel.IsTelestratorViewDocked = (_dockValue == DockValue.Dock) ? true : false;
            }
        }
        private void Dock_UnDock_Click(object sender, RoutedEventArgs e)
        {
            // Any value other than Dock or UnDock is left unchanged.
            if (DockValue == DockValue.Dock)
            {
                DockValue = DockValue.UnDock;
            }
            else if (DockValue == DockValue.UnDock)
            {
                DockValue = DockValue.Dock;
            }
        }

        /// <summary>
        /// When visible, the canvas grid occupies only column 2 next to the splitter. When hidden,
        /// it spans columns 0 to 2 and covers the slide view area.
        /// </summary>
        private void SlideViewToggle_Click(object sender, RoutedEventArgs e)
        {
            IsSlideViewVisible = !IsSlideViewVisible;
            if (IsSlideViewVisible)
            {
                PART_Splitter.Visibility = Visibility.Visible;
                Grid.SetColumnSpan(PART_CanvasGrid, 1);
                Grid.SetColumn(PART_CanvasGrid, 2);
            }
            else {
                PART_Splitter.Visibility = Visibility.Hidden;
                Grid.SetColumn(PART_CanvasGrid, 0);
                Grid.SetColumnSpan(PART_CanvasGrid, 3);
            }
             
        }
        public bool IsSlideViewVisible
        {
            get { return (bool)GetValue(IsSlideViewVisibleProperty);  }
            set { SetValue(IsSlideViewVisibleProperty, value); }
        }
        public static readonly DependencyProperty IsSlideViewVisibleProperty =
            DependencyProperty.Register("IsSlideViewVisible", typeof(bool), typeof(RVTelestratorViewer));


        private GridLength _oldSlideViewWidth = new GridLength(200);
       
        /// <summary>
        /// Descends by taking only the first child at each level until a WrapPanel is reached. It
        /// returns null when the thumbnail view is missing or has no visual children yet.
        /// </summary>
        private WrapPanel GetItemsPanel()
        {
            DependencyObject obj = null;
            if (this.ThumbnailView != null && VisualTreeHelper.GetChildrenCount(this.ThumbnailView) > 0) {
                obj = VisualTreeHelper.GetChild(this.ThumbnailView, 0);
                while (!(obj is WrapPanel)) {
                    obj = VisualTreeHelper.GetChild(obj, 0);
                }
            }
            return obj as WrapPanel;
        }

        /// <summary>
        /// Zero and negative widths are ignored, which leaves the current item width unchanged.
        /// </summary>
        private void SetItemWidth(double width)
        {
            if (width > 0)
            {
                WrapPanel itemsPanel = this.GetItemsPanel();
                if (itemsPanel != null) {
                    itemsPanel.ItemWidth = width;
                    
                }
            }
        }

        /// <summary>
        /// Nothing here changes this value, so all width calculations divide by 1.
        /// </summary>
        private int MaxColumn = 1;
        private void ThumbnailView_Loaded(object sender, RoutedEventArgs e)
        {
            WrapPanel itemsPanel = this.GetItemsPanel();
            if (itemsPanel != null) {
                // Removing the handler before adding it keeps repeated Loaded events from
                // subscribing it twice.
                itemsPanel.SizeChanged -= itemsPanel_SizeChanged;
                itemsPanel.SizeChanged += itemsPanel_SizeChanged;

                if (this.MaxColumn != 0) {
                    // For example, an ActualWidth of 300 with MaxColumn 1 gives 300, and
                    // subtracting 15 gives an item width of 285.
                    double width = itemsPanel.ActualWidth / this.MaxColumn;
                    width = width - 15; // minus bottom scroll bar width;
                    this.SetItemWidth(width);
                }
            }
        }

        /// <summary>
        /// Tracing an ActualWidth of 300 with MaxColumn 1: 300 - 5 = 295, then 295 - 14 = 281, then
        /// 281 / 1 = 281, then 281 + 14 = 295. Negative results are clamped to 0.
        /// </summary>
        private void SetItemWidth()
        {
            WrapPanel itemsPanel = this.GetItemsPanel();
            if (itemsPanel != null) {
                double width = itemsPanel.ActualWidth;
                width = width - (5 * this.MaxColumn);

                int maxPerScreen = 1;
                width = width - (maxPerScreen * (int)(14));
                width = (width / maxPerScreen);
                width = width + 14;
                if (width < 0) {
                    width = 0;
                }
                itemsPanel.ItemWidth = width;
                this.UpdateAspectRatio();
            }
        }

        private void UpdateAspectRatio()
        {
            if (this.ThumbnailView != null)
            {
                RVPreferences preferences = RVPreferences.GetInstance();
                // The ratio comes from the display preferences; for example, 1920 / 1080 gives
                // about 1.78.
                this.ThumbnailView.ItemAspectRatio = (double)preferences.Display.SingleScreenWidth / (double)preferences.Display.SingleScreenHeight;
            }
        }

        /// <summary>
        /// Every resize uses the ActualWidth formula in SetItemWidth(), not the 15-pixel adjustment
        /// used at load time.
        /// </summary>
        private void itemsPanel_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            SetItemWidth();
        }

        /// <summary>
        /// Get the FrameworkElement of the slide item that the specified source belongs to.
        /// </summary>
        /// <param name="source">The source element that started the search.</param>
        /// <returns>The slide item that the source belongs to.</returns>
        private FrameworkElement FindSlideItem(DependencyObject source)
        {
            // The result is null when no RVSlideItem ancestor is found, which the mouse handler
            // treats as a click outside any slide.
            return RVHelper.FindVisualParent(source, typeof(RVSlideItem)) as
                                                 RVSlideItem;

        }

        private void SelectTool(object sender)
        {
            // Only the clicked button stays checked and the other three are unchecked; a sender
            // that is none of them unchecks all four.
            this.PenButton.IsChecked = sender == this.PenButton ? true : false;
            this.CircleButton.IsChecked = sender == this.CircleButton ? true : false;
            this.SpotButton.IsChecked = sender == this.SpotButton ? true : false;
            this.LaserButton.IsChecked = sender == this.LaserButton ? true : false;
        }

        private void PenButton_Click(object sender, RoutedEventArgs e)
        {
            // The canvas tool is set before the button states, and each of the tool handlers below
            // follows the same pattern with its own tool type.
            this.DrawingCanvas.Tool = 
                ProPresenter.BO.Common.TelestratorToolType.Pen;           
            SelectTool(sender);
        }

        private void CircleButton_Click(object sender, RoutedEventArgs e)
        {
            this.DrawingCanvas.Tool = 
                ProPresenter.BO.Common.TelestratorToolType.Ellipse;
            SelectTool(sender);
        }

        private void SpotButton_Click(object sender, RoutedEventArgs e)
        {
            this.DrawingCanvas.Tool = 
                ProPresenter.BO.Common.TelestratorToolType.Spotlight;
            SelectTool(sender);
        }

        private void LaserButton_Click(object sender, RoutedEventArgs e)
        {
            this.DrawingCanvas.Tool = 
                ProPresenter.BO.Common.TelestratorToolType.Laser;
            SelectTool(sender);
        }

        private void ClearButton_Click(object sender, RoutedEventArgs e)
        {
            // Delegates to the shared canvas, so the strokes are cleared wherever that canvas
            // instance is shown.
            this.ClearCanvas();
        }
    }
}
