/*
 * Shows the slides of one shared prop presentation in a wrap-panel list box. The user can copy,
 * paste, delete and reorder them by dragging, and switch each one on or off output. The private
 * constructor, reached only through GetInstance, does the setup: it fetches the shared view model
 * and presentation and adds a default slide if the presentation is empty. It then binds the list
 * and the active toolbar, restores saved window bounds, and wires drag-drop, mouse handlers,
 * commands and the zoom binding. A plain click moves a slide into or out of ActiveProps and tells
 * the layout view model to play or clear it. A Ctrl-click only edits SelectedProps, which is what
 * a drag carries. Zoom position, window bounds and dock state are written back to the shared
 * visual settings object.
 */
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.DragDropFramework;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.UI.SlideEditor;
using ProPresenter.UI.Tools;
using ProPresenter.UI.Plugin.ViewModel;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVProps.xaml
    /// </summary>
    public partial class RVProps : DockUndockControl, IDragSourceAdvisor, IDropTargetAdvisor
    {
        /// <summary>
        /// The one shared control. GetInstance creates it lazily, and the private constructor means
        /// no other path builds one.
        /// </summary>
        private static RVProps _instance = null;

        #region Members
        /// <summary>
        /// Shared prop presentation. Props, ActiveProps and Initialize each fetch it from
        /// RVPropPresentation.GetInstance the first time it is needed.
        /// </summary>
        private RVPropPresentation _propPresentation = null;
        /// <summary>
        /// Slides picked with Ctrl-click. GetDraggedData packages them for a drag; plain clicks and
        /// OnDropCompleted empty it.
        /// </summary>
        private RVObservableCollection<IRVDisplaySlide> _selectedProps = null;
        private RVPropsViewModel _propViewModel = null;
        private RVPresentationView _propPresentationView = null;
        /// <summary>
        /// Holds the slides from the last copy as they are; the paste handler clones each one at
        /// paste time.
        /// </summary>
        private RVObservableCollection<IRVDisplaySlide> _copiedProps = null;
        /// <summary>
        /// Reusable buffer for the delete command, cleared and refilled from the list box selection
        /// on each delete.
        /// </summary>
        private List<RVDisplaySlide> _slidesToRemove = null;

        /// <summary>
        /// Adds RVProps as an owner of WrapPanel's ItemWidth property with a default of 200, so
        /// markup can bind item width to this control; SetItemWidth keeps it equal to the panel's
        /// own value.
        /// </summary>
        public static readonly DependencyProperty ItemWidthProperty = WrapPanel.ItemWidthProperty.AddOwner(typeof(RVProps), new PropertyMetadata(200.0));
        #endregion

        #region Properties
        public RVPropsViewModel PropViewModel
        {
            set { _propViewModel = value; }
            get { return _propViewModel; }
        }

        /// <summary>
        /// Read-only view of the presentation's slides; Initialize makes it the list box's
        /// ItemsSource.
        /// </summary>
        public ReadOnlyObservableCollection<IRVDisplaySlide> Props
        {
            get
            {
                if (_propPresentation == null)
                {
                    _propPresentation = RVPropPresentation.GetInstance();
                }
                return _propPresentation.Props;
            }
        }

        public RVObservableCollection<IRVDisplaySlide> SelectedProps
        {
            set { _selectedProps = value; }
            get
            {
                if (_selectedProps == null)
                {
                    _selectedProps = new RVObservableCollection<IRVDisplaySlide>();
                }
                return _selectedProps;
            }
        }

        /// <summary>
        /// Slides that are currently playing. The active toolbar shows them; PlayProp adds to the
        /// list, while ClearProp and the delete command remove from it.
        /// </summary>
        public RVObservableCollection<IRVDisplaySlide> ActiveProps
        {
            get
            {
                if (_propPresentation == null)
                {
                    _propPresentation = RVPropPresentation.GetInstance();
                }
                return _propPresentation.ActiveProps;
            }
        }

        public RVObservableCollection<IRVDisplaySlide> CopiedProps
        {
            get
            {
                if (_copiedProps == null)
                {
                    _copiedProps = new RVObservableCollection<IRVDisplaySlide>();
                }
                return _copiedProps;
            }
            set { _copiedProps = value; }
        }

        public List<RVDisplaySlide> SlidesToRemove
        {
            get
            {
                if (_slidesToRemove == null)
                {
                    _slidesToRemove = new List<RVDisplaySlide>();
                }
                return _slidesToRemove;
            }
            set { _slidesToRemove = value; }
        }

        /// <summary>
        /// True between StartDrag and FinishDrag. GetEffects uses it to answer Move for drags that
        /// started in this list and Copy for anything else.
        /// </summary>
        private bool IsDraggingOn { get; set; }

        /// <summary>
        /// Setter for ItemWidth which controls the width of each slide in editor
        /// </summary>
        /// 
        public double ItemWidth
        {
            get { return (double)GetValue(ItemWidthProperty); }
            set { SetValue(ItemWidthProperty, value); }
        }
        #endregion
        #region Constructor / Initializer
        /// <summary>
        /// The order matters. InitializeComponent creates the list box, slider and toolbar that
        /// Initialize and AttachEvents use. SetZoombinding runs after the ValueChanged handler is
        /// attached, so a restored zoom value that differs from the slider's current one goes
        /// through the width calculation and the save.
        /// </summary>
        private RVProps()
        {
            this.InitializeComponent();
            Initialize();
            AttachEvents();
            SetZoombinding();
        }

        /// <summary>
        /// Builds the control on the first call and returns that same object on every later call.
        /// </summary>
        public static RVProps GetInstance()
        {
            if (_instance == null)
            {
                _instance = new RVProps();
            }
            return _instance;
        }

        /// <summary>
        /// Initialization
        /// </summary>
        private void Initialize()
        {
            // The view model is set here and becomes the DataContext at the end of Initialize.
            PropViewModel = RVPropsViewModel.GetInstance();
            if (_propPresentation == null)
            {
                _propPresentation = RVPropPresentation.GetInstance();                
            }

            // initialize the props
            if (_propPresentation.Props.Count == 0)
            {
                // Keeps the list from starting empty: if the presentation has no slides, one new
                // slide made from the default template is added.
                _propPresentation.AddSlide(RVTemplateDocument.DefaultTemplate.NewSlideFromTemplate());
            }

            // This view is handed to each prop's SlideRenderInfo in PlayProp.
            _propPresentationView = new RVPresentationView(_propPresentation, _propPresentation.MasterArrangement);           
            // Item aspect ratio follows the presentation size; for example, 1920 by 1080 gives
            // about 1.78.
            PropsListBox.ItemAspectRatio = (double)_propPresentation.Width / (double)_propPresentation.Height;
            PropsListBox.ItemsSource = Props;
            ActivePropsToolbar.ItemsSource = ActiveProps;

            RVProPresenterVisualSettings proPresenterVisualSettings = RVProPresenterVisualSettings.GetInstance();
            // Bounds are restored only when some were saved. Rect.Empty means nothing was stored,
            // so the control keeps its markup defaults, including its dock state.
            if (proPresenterVisualSettings.PropWindowBounds != Rect.Empty)
            {
                Left = proPresenterVisualSettings.PropWindowBounds.X;
                Top = proPresenterVisualSettings.PropWindowBounds.Y;
                ControlWidth = proPresenterVisualSettings.PropWindowBounds.Width;
                ControlHeight = proPresenterVisualSettings.PropWindowBounds.Height;
                IsDocked = proPresenterVisualSettings.PropWindowDocked;

            }

            DataContext = PropViewModel;
        }

        /// <summary>
        /// attach events and behaviours
        /// </summary>
        private void AttachEvents()
        {
            // drag behaviors
            if (PropsListBox != null)
            {
                // One behaviour object acts as both drag source and drop target. Its delegates let
                // this control choose the drag-over effect and whether dragging is allowed, while
                // this class, as advisor, supplies the data and handles completion.
                RVWrapPanelListBoxBehaviour behaviour = new RVWrapPanelListBoxBehaviour();
                behaviour.OnDragOverSetEffects = OnDragOverSetEffects;
                behaviour.IsDragAllowed = IsDragAllowed;
                DragDropManager.SetDragSourceBehaviour(PropsListBox, behaviour);
                DragDropManager.SetDropTargetBehavior(PropsListBox, behaviour);
                DragDropManager.SetDragSourceAdvisor(PropsListBox, this);
                DragDropManager.SetDropTargetAdvisor(PropsListBox, this);
                // Preview handlers run before the list box's own selection logic. They are where
                // click-to-play and Ctrl-click selection happen.
                PropsListBox.PreviewMouseLeftButtonDown += OnPreviewMouseLeftButtonDown;
                PropsListBox.PreviewMouseLeftButtonUp += OnPreviewMouseLeftButtonUp;
            }

            // slider and slider.vm behaviours
            if (PropsZoomSlider != null)
            {
                // Loaded applies the saved zoom once the slider exists. ValueChanged recomputes
                // item width and saves the new position.
                PropsZoomSlider.Loaded += PropsZoomSlider_Loaded;
                PropsZoomSlider.ValueChanged += PropsZoomSlider_ValueChanged;
                
            }

            SetCommandBindings();
        }
        #endregion
        #region Command Bindings
        /// <summary>
        /// Copy and Paste are standard application commands, so their usual keyboard shortcuts
        /// reach these handlers while focus is inside this control.
        /// </summary>
        private void SetCommandBindings()
        {
            // Copy and paste of Props slides
            this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Copy, PropsCopy_Executed, PropsCopy_CanExecute));
            this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Paste, PropsPaste_Executed, PropsPaste_CanExecute));
            this.CommandBindings.Add(new CommandBinding(RVEditingCommands.PropsDelete, PropsDelete_Executed, PropsDelete_CanExecute));
        }

        private void PropsCopy_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Copying replaces the earlier copy set rather than adding to it.
            CopiedProps.Clear();

            foreach (RVDisplaySlide slide in PropsListBox.SelectedItems)
            {
                CopiedProps.Add(slide);
            }
        }

        /// <summary>
        /// Copy is enabled whenever the presentation has any slide, even with nothing selected.
        /// Copying then leaves CopiedProps empty, which disables Paste.
        /// </summary>
        private void PropsCopy_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (sender != null)
            {
                if (Props.Count > 0)
                {
                    e.CanExecute = true;
                }
            }
        }

        private void PropsPaste_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Each copied slide is cloned and given a new Guid so the pasted slide has its own
            // identity. PostLoadProcessing runs on the clone before it is inserted.
            foreach (IRVDisplaySlide slide in CopiedProps)
            {
                RVDisplaySlide localSlide = slide.Clone() as RVDisplaySlide;
                if (localSlide != null)
                {
                    localSlide.ID = Guid.NewGuid();
                    localSlide.PostLoadProcessing();
                    // The selected index is read for each slide. For example, with index 2
                    // selected and copies A then B, A is inserted at 3 and then B at 3, so B ends
                    // up before A. With no selection, each clone is appended at the end in copy
                    // order.
                    int selection = PropsListBox.SelectedIndex;
                    if (selection > -1)
                    {
                        _propPresentation.InsertSlide(selection + 1, localSlide);
                    }
                    else if (selection == -1)
                    {
                        _propPresentation.InsertSlide(PropsListBox.Items.Count, localSlide);
                    }
                }
            }
        }

        private void PropsPaste_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (sender != null)
            {
                if (CopiedProps.Count > 0)
                {
                    e.CanExecute = true;
                }
            }
        }

        private void PropsDelete_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // SelectedItem only acts as a guard here: the removal runs only when a slide is
            // selected.
            RVDisplaySlide displaySlide = PropsListBox.SelectedItem as RVDisplaySlide;
            SlidesToRemove.Clear();
            foreach (var item in PropsListBox.SelectedItems)
            {
                SlidesToRemove.Add(item as RVDisplaySlide);
            }

            if (displaySlide != null)
            {
                // Deleted slides leave ActiveProps before the presentation removes them, so the
                // active toolbar stops showing them.
                foreach (RVDisplaySlide slide in SlidesToRemove)
                {
                    _propPresentation.ActiveProps.Remove(slide);
                }
                _propPresentation.RemoveSlides(SlidesToRemove);
            }
        }

        private void PropsDelete_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (sender != null)
            {
                // Delete is enabled only when the list has items and one of them is selected.
                if (PropsListBox.Items.Count > 0 && PropsListBox.SelectedIndex > -1)
                {
                    e.CanExecute = true;
                }
            }
        }
        #endregion
        #region Event Handlers
        /// <summary>
        /// PropsZoomSlider Values Changed. Changed ItemHeightWidth.
        /// </summary>
        private void PropsZoomSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Recomputes item width for the new zoom, then saves the position in the visual
            // settings.
            if (PropsZoomSlider != null)
            {
                SetItemWidth();
                RVProPresenterVisualSettings proPresenterVisualSettings = RVProPresenterVisualSettings.GetInstance();
                if (proPresenterVisualSettings != null)
                {
                    proPresenterVisualSettings.PropsZoomPosition = PropsZoomSlider.Value;
                    proPresenterVisualSettings.SaveSettings();
                }
            }
        }

        /// <summary>
        /// Turns the zoom value into a column count and an item width. Truncation to int makes the
        /// column count a whole number, because (int)(sum - value) / 100 is integer division. For
        /// example, with a range of 100 to 500, a value of 300 and ActualWidth 640: 600 - 300 = 300
        /// gives 3 columns, and (600 - 3 * 14) / 3 + 14 = 200. A higher slider value means fewer
        /// columns and wider items.
        /// </summary>
        private void SetItemWidth()
        {
            double width = ActualWidth;

            // subtract padding and width of a scroll bar
            width = width - 40;

            // Max and Min values from slider
            double maxMinMean = (int)(PropsZoomSlider.Maximum + PropsZoomSlider.Minimum);

            // value from slider
            double value = PropsZoomSlider.Value;

            // no. of horizontal slides to appear on the RVPropsPopup "window"
            double noOfHorizontalSlides = (int)(maxMinMean - value) / 100;

            // calculating width
            width = width - noOfHorizontalSlides * 14;

            // Each item gets an equal share of the space left after reserving 14 per item; that 14
            // is added back on the next line.
            width = width / noOfHorizontalSlides;

            width = width + 14;

            // set item width
            SetItemWidth(width);
        }

        /// <summary>
        /// Widths of zero or less are ignored. Nothing changes either when the items panel can't be
        /// found yet, for example before the list box has visual children.
        /// </summary>
        private void SetItemWidth(double width)
        {
            if (width > 0.0)
            {
                WrapPanel itemsPanel = GetItemsPanel();
                if (itemsPanel != null)
                {
                    itemsPanel.ItemWidth = width;
                    ItemWidth = width;
                }
            }
        }

        /// <summary>
        /// Walks the first-child chain of the list box's visual tree until it reaches a WrapPanel.
        /// It returns null when the list box has no visual children yet.
        /// </summary>
        private WrapPanel GetItemsPanel()
        {
            DependencyObject itemsPresenter = null;
            if (PropsListBox != null && VisualTreeHelper.GetChildrenCount(PropsListBox) > 0)
            {
                itemsPresenter = VisualTreeHelper.GetChild(PropsListBox, 0);
                // Relies on the items panel lying on the first-child path of the list box
                // template.
                while (!(itemsPresenter is WrapPanel))
                {
                    itemsPresenter = VisualTreeHelper.GetChild(itemsPresenter, 0);
                }
            }

            WrapPanel itemsPanel = itemsPresenter as WrapPanel;
            return itemsPanel;
        }

        private void PropsZoomSlider_Loaded(object sender, RoutedEventArgs e)
        {
            if (PropsZoomSlider != null)
            {
                RVProPresenterVisualSettings proPresenterVisualSettings = RVProPresenterVisualSettings.GetInstance();
                if (proPresenterVisualSettings != null)
                {
                    double position = proPresenterVisualSettings.PropsZoomPosition;
                    // A saved position is applied only if it lies within the slider's range;
                    // otherwise the slider keeps its current value.
                    if (position <= PropsZoomSlider.Maximum && position >= PropsZoomSlider.Minimum)
                    {
                        PropsZoomSlider.Value = position;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the slider from the saved position, then binds its Value to PropsZoomPosition on
        /// the settings object so that the two follow each other.
        /// </summary>
        private void SetZoombinding()
        {
            RVProPresenterVisualSettings proPresenterVisualSettings = RVProPresenterVisualSettings.GetInstance();
            this.PropsZoomSlider.Value = proPresenterVisualSettings.PropsZoomPosition;

            Binding slideZoomPositionBinding = new Binding();
            slideZoomPositionBinding.Source = proPresenterVisualSettings;
            slideZoomPositionBinding.Path = new PropertyPath("PropsZoomPosition");

            PropsZoomSlider.SetBinding(RangeBase.ValueProperty, slideZoomPositionBinding);
        }
        #endregion
        #region Helper Functions
        /// <summary>
        /// Adds the prop to ActiveProps at most once and refreshes its RenderInfo with this
        /// control's presentation view. It then asks the layout view model to play it.
        /// </summary>
        public void PlayProp(IRVDisplaySlide prop)
        {
            if (!ActiveProps.Contains(prop))
            {
                ActiveProps.Add(prop);
            }
            prop.RenderInfo = new SlideRenderInfo(_propPresentationView);

            RVLayoutViewModel layoutVM = RVLayoutViewModel.GetLayoutViewModel();
            layoutVM.PlayProps(prop);
        }

        /// <summary>
        /// Takes the prop out of ActiveProps and asks the layout view model to clear it from
        /// output.
        /// </summary>
        private void ClearProp(IRVDisplaySlide prop)
        {
            ActiveProps.Remove(prop);

            RVLayoutViewModel layoutVM = RVLayoutViewModel.GetLayoutViewModel();
            layoutVM.ClearProps(prop);
        }

        #endregion
        #region Window Event Handlers
        protected override void OnWindowDocked()
        {
            base.OnWindowDocked();

            // The dock state is stored, and the toolbar's cross button is shown only while docked.
            RVProPresenterVisualSettings proPresenterVisualSettings = RVProPresenterVisualSettings.GetInstance();
            proPresenterVisualSettings.PropWindowDocked = true;

            ActivePropsToolbar.IsCrossButtonVisible = true;
        }

        protected override void OnWindowUndocked()
        {
            base.OnWindowUndocked();

            // Undocking stores the new state and hides the cross button.
            RVProPresenterVisualSettings proPresenterVisualSettings = RVProPresenterVisualSettings.GetInstance();
            proPresenterVisualSettings.PropWindowDocked = false;

            ActivePropsToolbar.IsCrossButtonVisible = false;
        }

        protected override void OnLocationChanged()
        {
            base.OnLocationChanged();

            RVProPresenterVisualSettings proPresenterVisualSettings = RVProPresenterVisualSettings.GetInstance();
            // Each move stores the current bounds, which Initialize restores on the next start.
            proPresenterVisualSettings.PropWindowBounds = new Rect(Left, Top, ControlWidth, ControlHeight);
        }

        protected override void OnSizeChanged()
        {
            base.OnSizeChanged();

            RVProPresenterVisualSettings proPresenterVisualSettings = RVProPresenterVisualSettings.GetInstance();
            // Resizing also stores bounds and recomputes item width, because ActualWidth feeds
            // that calculation.
            proPresenterVisualSettings.PropWindowBounds = new Rect(Left, Top, ControlWidth, ControlHeight);

            SetItemWidth();
        }
        #endregion
        #region Drag and Drop Implementation

        /// <summary>
        /// Every drag is allowed.
        /// </summary>
        private bool IsDragAllowed()
        {
            return true;
        }

        private bool OnDragOverSetEffects(DragEventArgs e)
        {
            // Sets the Move effect when the dragged data carries the IList format that
            // GetDraggedData produces; it returns true in every case.
            RVWrapPanelListBoxBehaviour behaviour = DragDropManager.GetDragSourceBehaviour(PropsListBox) as RVWrapPanelListBoxBehaviour;
            if (e.Data.GetDataPresent("System.Collections.IList"))
            {
                behaviour.DragOverEffect = DragOverEffects.Move;
            }
            return true;
        }

        #endregion

        #region ListBox and ListBoxItem Event Handlers
        private void OnPreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Finds the RVSlideItem under the pointer. Clicks that land outside a slide do
            // nothing.
            DependencyObject source = e.OriginalSource as DependencyObject;
            var container = RVHelper.FindVisualParent(source, typeof(RVSlideItem)) as RVSlideItem;
            RVDisplaySlide slide = null;
            bool isSelected = false; 
            if (container != null)
            {
                slide = container.DataContext as RVDisplaySlide;
                isSelected = (bool)container.GetValue(Selector.IsSelectedProperty);
                RVSlideItem slideItem = container;
                // This is an exact comparison, so Ctrl held together with another modifier takes
                // the plain-click path.
                if (Keyboard.Modifiers == ModifierKeys.Control)
                {
                    // Ctrl-click flips the slide's selection and adds or removes it in
                    // SelectedProps, keeping the two matched.
                    if (isSelected)
                    {
                        if (SelectedProps.Contains(slide))
                        {
                            SelectedProps.Remove(slide);
                        }
                        container.SetValue(Selector.IsSelectedProperty, false);
                    }
                    else
                    {
                        if (!SelectedProps.Contains(slide))
                        {
                            SelectedProps.Add(slide);
                        }
                        container.SetValue(Selector.IsSelectedProperty, true);
                    }
                    // Ctrl-click returns here, so it never plays or clears the slide.
                    return;
                }
                else
                {
                    // A plain click drops the selection and toggles playback. A playing slide is
                    // cleared and any other slide is marked a prop slide and played.
                    slideItem.IsSelected = false;
                    SelectedProps.Clear();
                    if (ActiveProps.Contains(slide))
                    {
                        slideItem.IsActive = false;
                        ClearProp(slide);
                        // When the toggled slide is the active logo, the state of GoToLogoCommand
                        // follows it: false when cleared, true when played.
                        if (slide == RVPropPresentation.ActiveLogo)
                        {
                            RVActionCommands.GoToLogoCommand.CommandState = false;
                        }
                    }
                    else
                    {
                        slideItem.IsActive = true;
                        slide.SlideType = RVDisplaySlideType.PropSlide;
                        PlayProp(slide);
                        if (slide == RVPropPresentation.ActiveLogo)
                        {
                            RVActionCommands.GoToLogoCommand.CommandState = true;
                        }
                    }
                }
            }
        }

        private void OnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Runs before selection handling. A plain press unselects the slide item, and a Ctrl
            // press flips its IsSelected.
            DependencyObject source = e.OriginalSource as DependencyObject;
            var container = RVHelper.FindVisualParent(source, typeof(RVSlideItem)) as RVSlideItem;
            if (container != null)
            {
                RVSlideItem slideItem = container;
                if (Keyboard.Modifiers != ModifierKeys.Control)
                {
                    slideItem.IsSelected = false;
                }
                else
                {
                    slideItem.IsSelected = !slideItem.IsSelected;
                }
            }
        }
        #endregion

        private void EditPropsButton_Click(object sender, RoutedEventArgs e)
        {
            // Switches the editor to external edit mode on the prop presentation, then hides this
            // control.
            RVLayoutViewModel layoutVM = RVLayoutViewModel.GetLayoutViewModel();
            // open the Props in editor
            layoutVM.EditorVM.Mode = SlideEditor.ViewMode.ExternalEdit;
            layoutVM.EditorVM.ActivePresentation = _propPresentation;    

            // hide the props control
            ToggleVisibility();
        }

        //Dont send this event to resize / move windows
        private void TitlebarTextBlock_MouseMove(object sender, MouseEventArgs e)
        {
            // Marks left-button drags over the title text as handled, so they do not reach the
            // move and resize handling.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                e.Handled = true;
            }
        }

        private void ToolbarButton_Click(object sender, RoutedEventArgs e)
        {
            // Each toolbar button's DataContext is an active slide. Clicking it marks the slide
            // inactive and clears it from output.
            Button clickedButton = sender as Button;
            if (clickedButton != null && clickedButton.DataContext is IRVDisplaySlide)
            {
                IRVDisplaySlide slide = clickedButton.DataContext as IRVDisplaySlide;
                // change the props control image
                slide.IsActive = false;

                ClearProp(slide);
            }
        }

        private void ActivePropsToolbar_CrossButtonClick(object sender, EventArgs e)
        {
            //Hide
            ToggleVisibility();
        }
        #region Public Interface methods
        /**************************** Public Interface methods ******************/
        public void FinishDrag(FrameworkElement sender, DragDropEffects finalEffects)
        {
            // Ends the drag state, so GetEffects goes back to Copy, and clears the list box
            // selection.
            IsDraggingOn = false;
            PropsListBox.UnselectAll();
        }

        /// <summary>
        /// With Ctrl-selected slides present, all of them are dragged. Otherwise the slide under
        /// the pointer is added to SelectedProps and dragged alone. The result is null when neither
        /// applies. ToList takes a snapshot, so later changes to SelectedProps don't alter the
        /// dragged list.
        /// </summary>
        public RVDataObject GetDraggedData(FrameworkElement sender, DragDropMouseEventArgs e)
        {
            RVDataObject data = null;
            if (SelectedProps.Count > 0)
            {
                var tempSlides = SelectedProps.ToList();
                data = new RVDataObject("System.Collections.IList", tempSlides);
                data.ItemCount = tempSlides.Count;
            }
            else
            {
                var container = RVHelper.FindVisualParent(e.OriginalSource, typeof(RVSlideItem)) as RVSlideItem;
                RVDisplaySlide slide = null;
                if (container != null)
                {
                    slide = container.DataContext as RVDisplaySlide;
                    SelectedProps.Add(slide);
                    var tempSlides = SelectedProps.ToList();
                    data = new RVDataObject("System.Collections.IList", tempSlides);
                    data.ItemCount = tempSlides.Count;
                }
            }
            return data;
        }

        public DragDropEffects GetSupportedEffects(FrameworkElement sender, DragDropMouseEventArgs e)
        {
            // Sources report both Copy and Move; GetEffects narrows that per drop.
            return DragDropEffects.Copy | DragDropEffects.Move;
        }

        public void StartDrag(FrameworkElement sender, DataObject data, DragDropEffects allowedEffects)
        {
            IsDraggingOn = true;
        }

        public DragDropEffects GetEffects(FrameworkElement sender, IDataObject obj)
        {
            // Copy is the answer unless a drag started in this list is in progress, in which case
            // it is Move.
            DragDropEffects effects = DragDropEffects.Copy;
            if (!IsDraggingOn)
            {
                effects = DragDropEffects.Copy;
            }
            else
            {
                effects = DragDropEffects.Move;
            }
            return effects;
        }

        public bool IsValidDataObject(FrameworkElement sender, IDataObject obj)
        {
            bool result = false;
            // Accepts only data that carries the IList format.
            if (obj.GetDataPresent("System.Collections.IList"))
            {
                result = true;
            }
            return result;
        }

        public void OnDropCompleted(FrameworkElement sender, DragEventArgs e)
        {
            // The behaviour's LeftItemIndex and RightItemIndex give the drop position.
            RVWrapPanelListBoxBehaviour behaviour = DragDropManager.GetDragSourceBehaviour(PropsListBox) as RVWrapPanelListBoxBehaviour;
            IList droppedData = e.Data.GetData("System.Collections.IList") as IList;
            if (droppedData.Count > 0)
            {
                foreach (IRVDisplaySlide item in droppedData)
                {
                    // Only slides already in this presentation are moved; dropped items from
                    // anywhere else are ignored.
                    if (_propPresentation.Props.Contains(item))
                    {
                        _propPresentation.MovePropsMasksSlide(Props.IndexOf(item), behaviour.LeftItemIndex, behaviour.RightItemIndex);
                    }
                }
            }
            // Clears the drag selection and refocuses the list box, so commands route here again.
            SelectedProps.Clear();
            PropsListBox.Focus();
        }
        #endregion
    }
}
