/*
 * Shows the mask slides of a shared mask presentation as thumbnails in a dockable panel. It lets
 * the user turn a mask on or off with a click, copy, paste and delete masks through routed
 * commands, reorder them by drag and drop, and size the thumbnails with a zoom slider. There is a
 * single instance, built by GetInstance. The constructor sets up data sources, then events, then
 * the zoom binding. The mask presentation's Slides and ActiveMasks, the SelectedMasks collection
 * and the IsDraggingOn flag are shared between the mouse, command and drag handlers. Window
 * bounds, docked state, zoom position and the playing mask's ID are written to the
 * RVProPresenterVisualSettings singleton.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Collections.ObjectModel;
using System.Windows.Threading;
using System.Linq;
using System.Windows.Media.Effects;
using System.Dynamic;

using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;

using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.UI.Common.DragDropFramework;
using ProPresenter.UI.SlideEditor;
using ProPresenter.UI.Tools;

namespace ProPresenter.UI.Plugin
{
    public partial class RVMasks : DockUndockControl, IDragSourceAdvisor, IDropTargetAdvisor
    {
        #region Fields

        /// <summary>
        /// The single instance handed out by GetInstance; the constructor is private, so no other
        /// copy can be made.
        /// </summary>
        private static RVMasks _instance;

        /// <summary>
        /// Fetched lazily from RVMaskPresentation.GetInstance by Initialize, Masks and ActiveMasks,
        /// whichever runs first.
        /// </summary>
        private RVMaskPresentation _maskPresentation;
        /// <summary>
        /// Holds the masks picked with Ctrl-click in OnPreviewMouseLeftButtonUp. GetDraggedData
        /// turns it into the drag payload, and plain clicks and completed drops empty it.
        /// </summary>
        private RVObservableCollection<IRVDisplaySlide> _selectedMasks;
        private RVMasksViewModel _maskViewModel;
        /// <summary>
        /// Built in Initialize; PlayMasks wraps it in a SlideRenderInfo for every mask it plays.
        /// </summary>
        private RVPresentationView _maskPresentationView;

        /// <summary>
        /// Holds references to the copied slides, not clones; cloning happens at paste time, so
        /// each paste makes fresh copies with new IDs.
        /// </summary>
        private RVObservableCollection<IRVDisplaySlide> _copiedMasks;
        /// <summary>
        /// Scratch list that MaskDelete_Executed clears and refills on every delete.
        /// </summary>
        private List<RVDisplaySlide> _slidesToRemove;

        /// <summary>
        /// Reuses WrapPanel.ItemWidth with a default of 200, so markup can bind to it; SetItemWidth
        /// keeps it equal to the panel's own ItemWidth.
        /// </summary>
        public static readonly DependencyProperty ItemWidthProperty =
           WrapPanel.ItemWidthProperty.AddOwner(typeof(RVMasks), new PropertyMetadata((double)200));

        #endregion

        #region Properties

        public RVMasksViewModel MaskViewModel
        {
            get { return _maskViewModel; }
            set { _maskViewModel = value; }
        }

        /// <summary>
        /// Read-only view of the mask presentation's slides, used as the list box's ItemsSource.
        /// </summary>
        public ReadOnlyObservableCollection<IRVDisplaySlide> Masks
        {
            get
            {
                if (_maskPresentation == null)
                {
                    _maskPresentation = RVMaskPresentation.GetInstance();
                }
                return _maskPresentation.Slides;
            }
        }

        /// <summary>
        /// Created empty on first read, so callers get a collection unless the setter stored null.
        /// </summary>
        public RVObservableCollection<IRVDisplaySlide> SelectedMasks
        {
            get
            {
                if (_selectedMasks == null)
                {
                    _selectedMasks = new RVObservableCollection<IRVDisplaySlide>();
                }
                return _selectedMasks;
            }
            set { _selectedMasks = value; }
        }

        /// <summary>
        /// Masks currently shown on output, bound to the active-masks toolbar; PlayMasks leaves
        /// exactly one entry in it.
        /// </summary>
        public RVObservableCollection<IRVDisplaySlide> ActiveMasks
        {
            get
            {
                if (_maskPresentation == null)
                {
                    _maskPresentation = RVMaskPresentation.GetInstance();
                }
                return _maskPresentation.ActiveMasks;
            }
        }

        public RVObservableCollection<IRVDisplaySlide> CopiedMasks
        {
            
            get 
            {
                if (_copiedMasks == null)
	            {
                    _copiedMasks = new RVObservableCollection<IRVDisplaySlide>();
	            }
                return _copiedMasks; 
            }
            set { _copiedMasks = value; }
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
        /// True only between StartDrag and FinishDrag, that is, while a drag that began in this
        /// list is running; GetEffects uses it to choose Move over Copy.
        /// </summary>
        private bool IsDraggingOn { get; set; }

        public double ItemWidth
        {
            get { return (double)GetValue(ItemWidthProperty); }
            set { SetValue(ItemWidthProperty, value); }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first, because Initialize and AttachEvents use the named
        /// elements it creates. SetZoombinding runs after the handlers are attached, so the Value
        /// it assigns can already raise MasksZoomSlider_ValueChanged.
        /// </summary>
        private RVMasks()
        {
            InitializeComponent();
            Initialize();
            AttachEvents();
            SetZoombinding();
        }

        #endregion

        #region Methods

        #region Public Methods

        /// <summary>
        /// Creates the control on the first call and returns the same object afterwards; there is
        /// no locking around the null check.
        /// </summary>
        public static RVMasks GetInstance()
        {
            //Singleton Pattern
            if (_instance == null)
            {
                _instance = new RVMasks();
            }
            return _instance;
        }

        #endregion //Public Methods
        #region Private Methods

        /// <summary>
        /// Connects the view model, the mask presentation, the thumbnail view and the saved window
        /// placement, then sets the DataContext.
        /// </summary>
        private void Initialize()
        {
            MaskViewModel = RVMasksViewModel.GetInstance();

            if (_maskPresentation == null)
            {
                _maskPresentation = RVMaskPresentation.GetInstance();
            }

            // A mask presentation with no masks gets one slide from CreateSlide(false), so the
            // list never opens empty.
            if (_maskPresentation.Masks.Count == 0)
            {

                //Dont Show any text on new mask
                RVDisplaySlide ds = new RVDisplaySlide();
                ds.DisplayElements.Clear();

                _maskPresentation.AddSlide(RVDisplaySlide.CreateSlide(false));
            }

            //creating an instance of presentation view, to generate the thumbnails for mask
            _maskPresentationView = new RVPresentationView(_maskPresentation, _maskPresentation.MasterArrangement);

            //Setting the itembaspect ration to that of mask aspect ratio
            MasksListBox.ItemAspectRatio = (double)_maskPresentation.Width / _maskPresentation.Height;

            // The list shows every mask, and the toolbar shows only the ones playing.
            MasksListBox.ItemsSource = Masks;
            ActiveMasksToolbar.ItemsSource = ActiveMasks;

            //Retreiving popup position from settings
            RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
            // Rect.Empty means no bounds were saved, so the control keeps its defaults, including
            // its docked state.
            if (settings.MaskWindowBounds != Rect.Empty)
            {
                Left = settings.MaskWindowBounds.X;
                Top = settings.MaskWindowBounds.Y;
                ControlWidth = settings.MaskWindowBounds.Width;
                ControlHeight = settings.MaskWindowBounds.Height;
                IsDocked = settings.MaskWindowDocked;
            }

            DataContext = MaskViewModel;
        }

        private void AttachEvents()
        {
            if (MasksListBox != null)
            {

                // One behaviour object acts as both the drag source and the drop target.
                // OnDropCompleted later gets it back through GetDragSourceBehaviour to read the
                // drop position indices.
                RVWrapPanelListBoxBehaviour behaviour = new RVWrapPanelListBoxBehaviour();
                behaviour.OnDragOverSetEffects = OnDragOverSetEffects;
                behaviour.IsDragAllowed = IsDragAllowed;
                DragDropManager.SetDragSourceBehaviour(MasksListBox, behaviour);
                DragDropManager.SetDropTargetBehavior(MasksListBox, behaviour);
                DragDropManager.SetDragSourceAdvisor(MasksListBox, this);
                DragDropManager.SetDropTargetAdvisor(MasksListBox, this);

                // Preview (tunnelling) handlers see clicks before the list box runs its own
                // selection logic; they do the play toggle and the Ctrl selection.
                this.MasksListBox.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(OnPreviewMouseLeftButtonDown);
                this.MasksListBox.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(OnPreviewMouseLeftButtonUp);
            }

            if(MasksZoomSlider != null)
            {
                // Loaded restores the saved zoom once the slider and its range exist; ValueChanged
                // resizes and saves on each later change.
                MasksZoomSlider.Loaded += MasksZoomSlider_Loaded;
                MasksZoomSlider.ValueChanged += MasksZoomSlider_ValueChanged;
            }

            SetCommandBindings();
        }
        #region Command Methods
        /// <summary>
        /// Each CanExecute handler leaves e.CanExecute at its default of false unless its own
        /// condition holds.
        /// </summary>
        private void SetCommandBindings()
        {
            CommandBindings.Add(new CommandBinding(ApplicationCommands.Copy, MaskCopy_Executed, MaskCopy_CanExecute));
            CommandBindings.Add(new CommandBinding(ApplicationCommands.Paste, MaskPaste_Executed, MaskPaste_CanExecute));
            CommandBindings.Add(new CommandBinding(RVEditingCommands.MaskDelete, MaskDelete_Executed, MaskDelete_CanExecute));
        }


        /// <summary>
        /// Replaces the clipboard set with the current list selection; an empty selection leaves
        /// CopiedMasks empty, which turns Paste off.
        /// </summary>
        private void MaskCopy_Executed(object sender, ExecutedRoutedEventArgs e)
        {

            CopiedMasks.Clear();

            foreach (RVDisplaySlide displaySlide in MasksListBox.SelectedItems)
            {
                CopiedMasks.Add(displaySlide);
            }
        }

        /// <summary>
        /// Enabled whenever the list holds at least one mask, even if nothing is selected.
        /// </summary>
        private void MaskCopy_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            RVMasks ctrl = sender as RVMasks;

            if (ctrl != null && Masks.Count > 0)
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Each copied mask is cloned, given a new Guid and post-processed before it is inserted.
        /// SelectedIndex is read again for each slide: if the selection stays at 2 while pasting A
        /// then B, A goes to 3 and then B goes to 3, ending up before A. With no selection (-1),
        /// each clone is appended at Items.Count.
        /// </summary>
        private void MaskPaste_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            foreach (IRVDisplaySlide masterSlide in CopiedMasks)
            {
                RVDisplaySlide displaySlide = masterSlide.Clone() as RVDisplaySlide;
                if (displaySlide != null)
                {
                    displaySlide.ID = Guid.NewGuid();
                    displaySlide.PostLoadProcessing();
                    int selectedindex = MasksListBox.SelectedIndex;
                    if (selectedindex > -1)
                    {
                        _maskPresentation.InsertSlide(selectedindex + 1, displaySlide);
                    }
                    else if (selectedindex == -1)
                    {
                        _maskPresentation.InsertSlide(MasksListBox.Items.Count, displaySlide);
                    }
                }
            }
        }

        /// <summary>
        /// Paste is enabled only after a copy has stored at least one mask.
        /// </summary>
        private void MaskPaste_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            RVMasks ctrl = sender as RVMasks;

            if (ctrl != null && CopiedMasks.Count > 0)
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Collects every selected slide, but only goes on when SelectedItem is an RVDisplaySlide.
        /// Playing masks are first stopped through ClearMasks, which also resets ActiveMaskID. All
        /// collected slides are then removed from the presentation in one RemoveSlides call.
        /// </summary>
        private void MaskDelete_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVDisplaySlide displaySlide = MasksListBox.SelectedItem as RVDisplaySlide;
            SlidesToRemove.Clear();
            foreach (Object slide in MasksListBox.SelectedItems)
            {
                SlidesToRemove.Add(slide as RVDisplaySlide);
            }
            if (displaySlide != null)
            {

                foreach (RVDisplaySlide slide in SlidesToRemove)
                {
                    if (ActiveMasks.Contains(slide))
                    {
                        ClearMasks(slide);
                    }
                    _maskPresentation.ActiveMasks.Remove(slide);
                }

                _maskPresentation.RemoveSlides(SlidesToRemove);
            }
        }

        /// <summary>
        /// Delete needs a non-empty list and a selection (SelectedIndex above -1).
        /// </summary>
        private void MaskDelete_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            RVMasks masksListBox = sender as RVMasks;

            if (masksListBox != null && MasksListBox.Items.Count > 0 && MasksListBox.SelectedIndex > -1)
            {
                e.CanExecute = true;
            }
        }
        #endregion

        #region MasksZoom
        /// <summary>
        /// Each change of the slider resizes the thumbnails and saves the new position at once.
        /// </summary>
        private void MasksZoomSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (MasksZoomSlider != null)
            {
                SetItemWidth();

                RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
                if (settings != null)
                {
                    settings.MasksZoomPosition = MasksZoomSlider.Value;
                    settings.SaveSettings();
                }
            }
        }

        /// <summary>
        /// Works out how many columns fit from the slider value and spreads the width across them.
        /// With Minimum 100, Maximum 500 and Value 300: n = (600 - 300) / 100 = 3. With ActualWidth
        /// 500: 500 - 40 = 460, 460 - 3*14 = 418, 418 / 3 ≈ 139.3, plus 14 gives about 153.3 per
        /// item. A higher value gives fewer, wider items.
        /// </summary>
        private void SetItemWidth()
        {
            double width = ActualWidth;

            width -= 40;

            int n = (int)(MasksZoomSlider.Maximum + MasksZoomSlider.Minimum);
            // The cast truncates (n - Value) before the integer division, so a Value of 350 gives
            // 250 / 100 = 2 columns.
            n = (int)(n - MasksZoomSlider.Value) / 100;
            width -= n * 14;
            width /= n;
            width += 14;

            SetItemWidth(width);
        }

        /// <summary>
        /// Widths of zero or less are ignored, and nothing changes until the list's WrapPanel
        /// exists in the visual tree.
        /// </summary>
        private void SetItemWidth(double width)
        {
            if (width > 0)
            {
                WrapPanel panel = GetItemsPanel();
                if (panel != null)
                {
                    panel.ItemWidth = width;
                    ItemWidth = width;
                }
            }
        }

        /// <summary>
        /// Follows the chain of first visual children down from the list box until it reaches a
        /// WrapPanel. It returns null when the list box has no visual children yet, for example
        /// before its template is applied.
        /// </summary>
        private WrapPanel GetItemsPanel()
        {
            DependencyObject border = null;

            if (MasksListBox != null && VisualTreeHelper.GetChildrenCount(MasksListBox) > 0)
            {
                border = VisualTreeHelper.GetChild(MasksListBox, 0);

                while (!(border is WrapPanel))
                {
                    border = VisualTreeHelper.GetChild(border, 0);
                }
            }


            WrapPanel panel = border as WrapPanel;

            return panel;
        }

        /// <summary>
        /// The saved zoom is applied only if it lies inside the slider's range; otherwise the
        /// slider keeps its current value.
        /// </summary>
        private void MasksZoomSlider_Loaded(object sender, RoutedEventArgs e)
        {
            if(MasksZoomSlider != null)
            {
                RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
                if (settings != null)
                {
                    double value = settings.MasksZoomPosition;

                    if (value <= MasksZoomSlider.Maximum && value >= MasksZoomSlider.Minimum)
                    {
                        MasksZoomSlider.Value = value;
                    }
                }
            }
        }

        /// <summary>
        /// Assigns the saved value first, then binds the slider's Value to
        /// settings.MasksZoomPosition, using the property's default binding mode.
        /// </summary>
        private void SetZoombinding()
        {
            RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
            MasksZoomSlider.Value = settings.MasksZoomPosition;

            Binding binding = new Binding();
            binding.Source = settings;
            binding.Path = new PropertyPath("MasksZoomPosition");
            MasksZoomSlider.SetBinding(RVSlider.ValueProperty, binding);
        }
        #endregion 

        /// <summary>
        /// Marks every playing mask inactive and empties ActiveMasks, then makes the given mask the
        /// only active one. It passes the mask to the layout view model to play, with render info
        /// from the mask presentation view, and records its ID in settings.
        /// </summary>
        public void PlayMasks(IRVDisplaySlide mask)
        {
            foreach (IRVDisplaySlide slide in ActiveMasks)
            {
                slide.IsActive = false;
            }

            ActiveMasks.Clear();

            ActiveMasks.Add(mask);
            mask.IsActive = true;
            
            mask.RenderInfo = new SlideRenderInfo(_maskPresentationView);
            RVLayoutViewModel layoutViewModel  = RVLayoutViewModel.GetLayoutViewModel();
            layoutViewModel.PlayMasks(mask);

            RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
            settings.ActiveMaskID = mask.ID;
        }

        /// <summary>
        /// Removes the mask from ActiveMasks, asks the layout view model to clear it and resets
        /// ActiveMaskID to Guid.Empty whatever ID was stored. It leaves IsActive alone; callers set
        /// that themselves.
        /// </summary>
        private void ClearMasks(IRVDisplaySlide mask)
        {
            ActiveMasks.Remove(mask);

            RVLayoutViewModel layoutViewModel = RVLayoutViewModel.GetLayoutViewModel();
            layoutViewModel.ClearMasks(mask);

            RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();

            settings.ActiveMaskID = System.Guid.Empty;
        }
        /// <summary>
        /// The docked state is saved, and the toolbar's cross button is shown only while docked;
        /// OnWindowUndocked reverses both.
        /// </summary>
        protected override void OnWindowDocked()
        {
            base.OnWindowDocked();
            RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
            settings.MaskWindowDocked = true;
            ActiveMasksToolbar.IsCrossButtonVisible = true;
        }

        protected override void OnWindowUndocked()
        {
            base.OnWindowUndocked();
            RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
            settings.MaskWindowDocked = false;
            ActiveMasksToolbar.IsCrossButtonVisible = false;
        }

        /// <summary>
        /// Saves the current bounds; Initialize reads them back the next time the control is built.
        /// </summary>
        protected override void OnLocationChanged()
        {
            base.OnLocationChanged();
            RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
            settings.MaskWindowBounds = new Rect(Left, Top, ControlWidth, ControlHeight);
        }

        /// <summary>
        /// Besides saving the bounds, it recomputes the item width, so the column count set by the
        /// zoom slider holds at the new size.
        /// </summary>
        protected override void OnSizeChanged()
        {
            base.OnSizeChanged();
            RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
            settings.MaskWindowBounds = new Rect(Left, Top, ControlWidth, ControlHeight);
            SetItemWidth();
        }

        #region Drag drop Methods

        private bool IsDragAllowed()
        {
            return true;
        }

        /// <summary>
        /// Sets the Move effect only when the dragged data has the IList format used by
        /// GetDraggedData, and returns true either way.
        /// </summary>
        private bool OnDragOverSetEffects(DragEventArgs e)
        {
            RVWrapPanelListBoxBehaviour behaviour = DragDropManager.GetDragSourceBehaviour(MasksListBox) as RVWrapPanelListBoxBehaviour;

            if(e.Data.GetDataPresent("System.Collections.IList"))
            {
                behaviour.DragOverEffect = DragOverEffects.Move;
            }
            
            return true;
        }

        /// <summary>
        /// Finds the slide item under the click and first drops every other mask from ActiveMasks
        /// through ResetActiveMasks, even on a Ctrl-click. With Ctrl, it flips the item's selection
        /// and keeps SelectedMasks in step. Without Ctrl, it empties the selection and toggles
        /// playback: an active mask is cleared, and any other mask is typed as MaskSlide and
        /// played. GoToLogoCommand's state follows along when the slide is the active logo.
        /// </summary>
        private void OnPreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            DependencyObject dep = e.OriginalSource as DependencyObject;
            RVSlideItem slideItem = RVHelper.FindVisualParent(dep, typeof(RVSlideItem)) as RVSlideItem;

            RVDisplaySlide currentDisplaySlide = null;
            bool isSelected = false;


            if (slideItem != null)
            {
                currentDisplaySlide = slideItem.DataContext as RVDisplaySlide;
                ResetActiveMasks(currentDisplaySlide);
                // Reads the selection as left by the mouse-down handler and the list box's own
                // click handling.
                isSelected = (bool)slideItem.GetValue(ListBoxItem.IsSelectedProperty);

                RVSlideItem currentSlideItem = slideItem;

                if (Keyboard.Modifiers == ModifierKeys.Control)
                {
                    if (isSelected)
                    {

                        if (SelectedMasks.Contains(currentDisplaySlide))
                        {
                            SelectedMasks.Remove(currentDisplaySlide);
                        }
                        slideItem.SetValue(ListBoxItem.IsSelectedProperty, false);
                    }
                    else
                    {
                        if (!SelectedMasks.Contains(currentDisplaySlide))
                        {
                            SelectedMasks.Add(currentDisplaySlide);
                        }
                        slideItem.SetValue(ListBoxItem.IsSelectedProperty, true);
                    }
                }
                else
                {
                     
                    currentSlideItem.IsSelected = false;

                    SelectedMasks.Clear();

                     if (ActiveMasks.Contains(currentDisplaySlide))
                    {
                         currentSlideItem.IsActive = false;

                         ClearMasks(currentDisplaySlide);
                         if (currentDisplaySlide == RVPropPresentation.ActiveLogo)
                         {
                             RVActionCommands.GoToLogoCommand.CommandState = false;
                         }

                    }
                    else
                    {
                        currentSlideItem.IsActive = true;
                        currentDisplaySlide.SlideType = RVDisplaySlideType.MaskSlide;
                        PlayMasks(currentDisplaySlide);
                        if (currentDisplaySlide == RVPropPresentation.ActiveLogo)
                        {
                            RVActionCommands.GoToLogoCommand.CommandState = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Without Ctrl, the item's selection is cleared; with Ctrl, it is flipped before the list
        /// box processes the click.
        /// </summary>
        private void OnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DependencyObject dep = e.OriginalSource as DependencyObject;
            RVSlideItem slideItem = RVHelper.FindVisualParent(dep, typeof(RVSlideItem)) as RVSlideItem;

            if (slideItem != null)
            {

                RVSlideItem currentSlideItem = slideItem;
                if (Keyboard.Modifiers != ModifierKeys.Control)
                {
                    currentSlideItem.IsSelected = false;

                }
                else
                {
                    currentSlideItem.IsSelected = !currentSlideItem.IsSelected;
                }
            }
        }
        /// <summary>
        /// Copies the masks to drop into a separate list first, so ActiveMasks is not changed while
        /// it is being enumerated. Unlike ClearMasks, this only updates IsActive and the local
        /// collection; it does not tell the layout view model or settings.
        /// </summary>
        private void ResetActiveMasks(RVDisplaySlide currentDisplaySlide)
        {
            //set the state of the other active masks to false
            List<IRVDisplaySlide> list = new List<IRVDisplaySlide>();
            foreach (IRVDisplaySlide item in ActiveMasks)
            {
                if (!item.Equals(currentDisplaySlide))
                {
                    list.Add(item);
                }
            }

            foreach (IRVDisplaySlide item in list)
            {
                item.IsActive = false;
                ActiveMasks.Remove(item);
            }
        }
        #endregion
        /// <summary>
        /// Opens the mask presentation in the editor in Mask mode, then toggles this panel's
        /// visibility.
        /// </summary>
        private void EditMasksButton_Click(object sender, RoutedEventArgs e)
        {
            RVLayoutViewModel layoutViewModel = RVLayoutViewModel.GetLayoutViewModel();
            layoutViewModel.EditorVM.Mode = ViewMode.Mask;
            layoutViewModel.EditorVM.ActivePresentation = _maskPresentation;

            ToggleVisibility();
        }

        private void ClearMasksButton_Click(object sender, RoutedEventArgs e)
        {
        }

        // To force dragging the window using fake titlebar, since act titlebar is diabled
        private void TitlebarTextBlock_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Each toolbar button's DataContext is a playing mask, and clicking it deactivates and
        /// clears that mask.
        /// </summary>
        private void ToolbarButton_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            if (button != null)
            {
                if (button.DataContext is IRVDisplaySlide)
                {
                    IRVDisplaySlide mask = button.DataContext as IRVDisplaySlide;
                    mask.IsActive = false;
                    ClearMasks(mask);
                }
            }
        }

        private void ActiveMasksToolbar_CrossButtonClick(object sender, EventArgs e)
        {
            ToggleVisibility();
        }

        #endregion //Private Methods

        #endregion //Methods
        #region IDragSourceAdvisor Members

        /// <summary>
        /// Ends the move state and deselects all list items; SelectedMasks itself is emptied in
        /// OnDropCompleted.
        /// </summary>
        public void FinishDrag(FrameworkElement sender, DragDropEffects finalEffects)
        {
            IsDraggingOn = false;
            MasksListBox.UnselectAll();
        }

        /// <summary>
        /// The payload is a list tagged with the "System.Collections.IList" format, which
        /// IsValidDataObject, OnDragOverSetEffects and OnDropCompleted all look for. With no
        /// Ctrl-selection, the slide under the pointer is added to SelectedMasks and dragged alone.
        /// It returns null when the pointer is not over a slide item.
        /// </summary>
        public RVDataObject GetDraggedData(FrameworkElement sender, DragDropMouseEventArgs e)
        {
            RVDataObject data = null;

            if (SelectedMasks.Count > 0)
            {
                List<IRVDisplaySlide> dsList = SelectedMasks.ToList<IRVDisplaySlide>();
                data = new RVDataObject("System.Collections.IList", dsList);
                data.ItemCount = dsList.Count;
            }
            else
            {
                DependencyObject dep = e.OriginalSource as DependencyObject;
                RVSlideItem slideItem = RVHelper.FindVisualParent(dep, typeof(RVSlideItem)) as RVSlideItem;

                RVDisplaySlide ds = null;
                if (slideItem != null)
                {
                    ds = slideItem.DataContext as RVDisplaySlide;
                    SelectedMasks.Add(ds);
                    List<IRVDisplaySlide> dsList = SelectedMasks.ToList<IRVDisplaySlide>();
                    data = new RVDataObject("System.Collections.IList", dsList);
                    data.ItemCount = dsList.Count;
                }
            }
            return data;
        }

        public DragDropEffects GetSupportedEffects(FrameworkElement sender, DragDropMouseEventArgs e)
        {
            return DragDropEffects.Copy | DragDropEffects.Move;
        }

        public void StartDrag(FrameworkElement sender, DataObject data, DragDropEffects allowedEffects)
        {
            IsDraggingOn = true;
        }

        #endregion

        #region IDropTargetAdvisor Members

        /// <summary>
        /// Drags that began in this list move the masks, and drags from anywhere else copy them.
        /// </summary>
        public DragDropEffects GetEffects(FrameworkElement sender, System.Windows.IDataObject obj)
        {
            DragDropEffects effects = DragDropEffects.Copy;
            if (IsDraggingOn)
            {
                effects = DragDropEffects.Move;
            }
            else
            {
                effects = DragDropEffects.Copy;
            }
            return effects;
        }

        /// <summary>
        /// Only data in the IList format used by GetDraggedData is accepted.
        /// </summary>
        public bool IsValidDataObject(FrameworkElement sender, System.Windows.IDataObject obj)
        {
            bool isValid = false;
            if (obj.GetDataPresent("System.Collections.IList"))
            {
                isValid = true;
            }
            return isValid;
        }

        /// <summary>
        /// Moves each dropped slide that belongs to this presentation, using the left and right
        /// item indices the behaviour recorded at the drop point; dropped slides not in Slides are
        /// skipped. It then empties SelectedMasks and gives focus back to the list, so routed
        /// commands such as Copy, Paste and MaskDelete start from inside this control again.
        /// </summary>
        public void OnDropCompleted(FrameworkElement sender, DragEventArgs e)
        {
            RVWrapPanelListBoxBehaviour behaviour = DragDropManager.GetDragSourceBehaviour(MasksListBox) as RVWrapPanelListBoxBehaviour;

            IList slides = e.Data.GetData(("System.Collections.IList")) as IList;

            if (slides.Count > 0)
            {
                
                foreach (IRVDisplaySlide slide in slides)
                {
                    if (_maskPresentation.Slides.Contains(slide))
                    {
                        // The index is looked up for each slide because earlier moves in the same
                        // drop may have shifted positions.
                        _maskPresentation.MovePropsMasksSlide(_maskPresentation.Slides.IndexOf(slide), behaviour.LeftItemIndex, behaviour.RightItemIndex);
                    }
                }

            }
            SelectedMasks.Clear();
            MasksListBox.Focus();
        }
        #endregion
    }
}
