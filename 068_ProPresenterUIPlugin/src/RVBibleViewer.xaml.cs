/*
 * Code-behind for a WPF user control that shows the slides of a Bible view model's active
 * presentation in either a thumbnail list (ThumbnailView) or a grid (DetailView), switched through
 * the PreviewMode dependency property. It keeps its own list of selected slides, fed by both
 * views' SelectionChanged events, so that a mode switch can copy the selection into the view being
 * shown and Copy can put clones of those slides, in slide-number order, on the editor clipboard.
 * Routed commands pass verse navigation and save/copy actions to the view model held in BibleVM,
 * which is taken from DataContext whenever it changes. Thumbnail item width is worked out from the
 * control width, the zoom slider and MaxColumn, and the item aspect ratio follows display
 * preference changes. Dock state changes are raised through DockingChanged.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.ComponentModel;
using System.Windows.Markup;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;
using ProPresenter.Model.Bible;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.UI.Tools;
using ProPresenter.UI.SlideEditor;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.UI.Registration;

namespace ProPresenter.UI.Plugin
{
	public partial class RVBibleViewer : UserControl
	{
        #region Private Fields

        /// <summary>
        /// Backing field for DockValue; only the property setter keeps the toggle button and
        /// DockingChanged listeners in step with it.
        /// </summary>
        private DockValue _DockValue;
        /// <summary>
        /// Selection shared by both views, kept up to date by OnSelectionChanged and read when
        /// switching modes and when copying. It is created at the end of the constructor, after
        /// InitializeComponent and the preference subscriptions, so code that runs earlier can find
        /// it null.
        /// </summary>
        private List<RVDisplaySlide> SelectedSlides;
        /// <summary>
        /// Column count from the session's general preferences. It stays 0 when the current
        /// principal is not an IRVSession. A value of 0 skips the initial width in
        /// ThumbnailView_Loaded and removes the column gap in SetItemWidth.
        /// </summary>
        private int MaxColumn { get; set; }

        #endregion

        #region Public Fields

        /// <summary>
        /// Registered under the name "PreviewMode" even though the field is called
        /// ViewModeProperty. The default is Thumbnail, and every change runs OnViewModeChanged.
        /// </summary>
        public static readonly DependencyProperty ViewModeProperty =
            DependencyProperty.Register
            (
            "PreviewMode",
            typeof(ProPresenter.UI.Common.PreviewMode),
            typeof(RVBibleViewer),
            new PropertyMetadata(PreviewMode.Thumbnail, new PropertyChangedCallback(RVBibleViewer.OnViewModeChanged))
            );

        #endregion

        public PreviewMode PreviewMode
        {
            get { return (PreviewMode)GetValue(ViewModeProperty); }
            set { SetValue(ViewModeProperty, value); }
        }

        #region Private Properties

        private RVBibleViewerViewModel BibleVM { get; set; }

        #endregion

        /// <summary>
        /// Every assignment, including one that repeats the current value, updates the Dock_UnDock
        /// check state and raises DockingChanged.
        /// </summary>
        public DockValue DockValue
        {
            get
            {
                return _DockValue;
            }
            set
            {
                _DockValue = value;
                Dock_UnDock.IsChecked = (_DockValue == DockValue.UnDock);
                if (DockingChanged != null)
                {
                    DockingChanged(this, _DockValue);
                }
            }
        }


        public delegate void DockChanged(object sender, DockValue dockValue);
        public event DockChanged DockingChanged;

        #region Constructors

        public RVBibleViewer()
            : base()
        {
            InitializeComponent();
            // MaxColumn is read only if the thread principal carries a session.
            IRVSession session = Thread.CurrentPrincipal as IRVSession;
            if (session != null)
            {
                MaxColumn = session.ProPreferences.General.MaxColumn;
            }
            //Setting Commands binding
            SetCommandBinding();
            // Screen size and multi-screen changes in the preference singleton recompute the
            // thumbnail aspect ratio through the two handlers below.
            RVPreferences prefs = RVPreferences.GetInstance();
            prefs.Display.PropertyChanged += new PropertyChangedEventHandler(Display_PropertyChanged);
            prefs.MultiScreen.PropertyChanged += new PropertyChangedEventHandler(MultiScreen_PropertyChanged);
            this.SelectedSlides = new List<RVDisplaySlide>();
        }

        /// <summary>
        /// Binds the five routed commands and Copy to their execute and can-execute handlers on
        /// this control. Copy is also bound on DetailView with the same handlers.
        /// </summary>
        private void SetCommandBinding()
        {
            this.CommandBindings.Add(new CommandBinding(ShowNextCommand, AddNextVerse,
                                                        AddNextVerseCommand_CanExecute));
            this.CommandBindings.Add(new CommandBinding(ShowPreviousCommand, AddPreviousVerse,
                                                        AddPreviousVerseCommand_CanExecute));
            this.CommandBindings.Add(new CommandBinding(SaveAsPresentationCommand, SaveAsPresentation,
                                                        CanExecuteSaveAsPresentationCommand));
            this.CommandBindings.Add(new CommandBinding(CopyToSelectedPresentationCommand, CopyToSelectedPresentation,
                                                        CanExecuteCopyToSelectedPresentationCommand));
            this.CommandBindings.Add(new CommandBinding(SaveToSelectedPlaylistCommand, SaveToSelectedPlaylist,
                                                        CanExecuteSaveToSelectedPlaylistCommand));
            this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Copy, Copy_Executed, Copy_CanExecute));
            this.DetailView.CommandBindings.Add(new CommandBinding(ApplicationCommands.Copy, Copy_Executed, Copy_CanExecute));
        }

        /// <summary>
        /// Only these two multi-screen property names cause a recompute; any other name is ignored.
        /// </summary>
        private void MultiScreen_PropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            switch ( e.PropertyName )
            {
                case "IsMultiScreenEnabled":
                case "SelectedMultiScreenLayout":
                this.UpdateAspectRatio();
                break;
            }
        }

        /// <summary>
        /// Only screen height or width changes cause a recompute. UpdateAspectRatio itself reads
        /// the SingleScreen sizes.
        /// </summary>
        private void Display_PropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            switch ( e.PropertyName )
            {
                case "ScreenHeight":
                case "ScreenWidth":
                this.UpdateAspectRatio();
                break;
            }
        }
        #endregion

        #region Public Fields

        /// <summary>
        /// Static commands shared by every instance; each instance binds them in SetCommandBinding.
        /// </summary>
        public static RoutedCommand ShowNextCommand = new RoutedCommand();
        public static RoutedCommand ShowPreviousCommand = new RoutedCommand();
        public static RoutedCommand SaveAsPresentationCommand = new RoutedCommand();
        public static RoutedCommand CopyToSelectedPresentationCommand = new RoutedCommand();
        public static RoutedCommand SaveToSelectedPlaylistCommand = new RoutedCommand();
        #endregion

        #region Public Methods
        /// <summary>
        /// Property-changed callback. The property is registered only on RVBibleViewer, so the cast
        /// matches. The null check covers a change that arrives before SelectedSlides exists.
        /// </summary>
        public static void OnViewModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            RVBibleViewer viewer = d as RVBibleViewer;
            if (viewer.SelectedSlides != null)
            {
                viewer.UpdateView();
            }
        }

        /// <summary>
        /// Copies the shared selection into the view that matches the current mode and gives that
        /// view focus. If that view is null, nothing happens.
        /// </summary>
        public void UpdateView()
        {
            //Update singleslide controls
            if (ThumbnailView != null && PreviewMode == ProPresenter.UI.Common.PreviewMode.Thumbnail)
            {
                SetSelectionsinThumbnail();
                ThumbnailView.Focus();
            }
            else if (DetailView != null && PreviewMode == ProPresenter.UI.Common.PreviewMode.Detail)
            {
                SetSelectionsinDetail();
                DetailView.Focus();
            }
        }

        /// <summary>
        /// In Extended mode the list is copied first because clearing SelectedItems raises
        /// SelectionChanged, and OnSelectionChanged then removes those slides from SelectedSlides.
        /// Looping over the live list would lose entries as it goes. Re-adding the slides raises
        /// SelectionChanged again and restores them. In single mode only the thumbnail's one
        /// selected item is carried over.
        /// </summary>
        private void SetSelectionsinDetail()
        {
            if (ThumbnailView != null && DetailView != null)
            {
                if (this.DetailView.SelectionMode == DataGridSelectionMode.Extended)
                {
                    List<RVDisplaySlide> selSlides = new List<RVDisplaySlide>(this.SelectedSlides);
                    this.DetailView.SelectedItems.Clear();
                    foreach (RVDisplaySlide slide in selSlides)
                    {
                        this.DetailView.SelectedItems.Add(slide);
                    }
                }
                else
                {
                    this.DetailView.SelectedItem = ThumbnailView.SelectedItem;
                }
            }
        }
        /// <summary>
        /// Mirror of SetSelectionsinDetail for the list view. Any mode other than Single is treated
        /// as multi-select, and the list is copied before clearing for the same reason.
        /// </summary>
        private void SetSelectionsinThumbnail()
        {
            if (ThumbnailView != null && DetailView != null)
            {
                if (this.ThumbnailView.SelectionMode != SelectionMode.Single)
                {
                    List<RVDisplaySlide> selSlides = new List<RVDisplaySlide>(this.SelectedSlides);
                    this.ThumbnailView.SelectedItems.Clear();
                    foreach (RVDisplaySlide slide in selSlides)
                    {
                        this.ThumbnailView.SelectedItems.Add(slide);
                    }
                }
                else
                {
                    this.ThumbnailView.SelectedItem = DetailView.SelectedItem;
                }
            }
        }

        private void FillVerseView()
        {
        }

        private void ShowSearchResults()
        {
        }
        #region zoom control
        /// <summary>
        /// Thumbnail width comes from the slider, where (Maximum + Minimum - Value) / 100, using
        /// integer division, gives the number of columns. For example, with Minimum 100 and Maximum
        /// 400, a Value of 400 gives (500-400)/100 = 1 column and a Value of 100 gives 4 columns.
        /// With ActualWidth 1000 and MaxColumn 4, 1000 - 20 = 980, which for 4 columns gives an
        /// item width of 245.
        /// </summary>
        private void SetItemWidth()
        {
            if (PreviewMode == PreviewMode.Thumbnail)
            {
                double currentWidth = this.ActualWidth;

                //Add separation between columns
                currentWidth -= (MaxColumn * 5);

                int Maximum_Zoom = (int)(ZoomControl.Maximum + ZoomControl.Minimum);
                int orig = (int)(Maximum_Zoom - ZoomControl.Value);
                orig /= 100;

                currentWidth /= orig;
                SetItemWidth(currentWidth);
                UpdateAspectRatio();
            }
        }

        /// <summary>
        /// Sets the thumbnail aspect ratio to single-screen width divided by height; for example,
        /// 1920/1080 ≈ 1.78.
        /// </summary>
        private void UpdateAspectRatio()
        {
            if ( this.ThumbnailView != null )
            {
                RVPreferences prefs = RVPreferences.GetInstance();

                ThumbnailView.ItemAspectRatio = (double)prefs.Display.SingleScreenWidth / (double)prefs.Display.SingleScreenHeight;
            }
        }

        /// <summary>
        /// Sets the slider maximum so that each 100 units stands for one column, matching the
        /// division in SetItemWidth(). A column count of 0 leaves the maximum unchanged.
        /// </summary>
        private void UpdateZoomControl(int columnCount)
        {
            if (ZoomControl != null && columnCount != 0)
            {
                ZoomControl.Maximum = columnCount * 100;
            }

        }

        /// <summary>
        /// Widths of zero or less are ignored, for example before layout when ActualWidth is still
        /// 0. The width is applied only if the WrapPanel can be found.
        /// </summary>
        private void SetItemWidth(double width)
        {
            if (width > 0)
            {
                WrapPanel itemsPanel = GetItemsPanel();
                if (itemsPanel != null)
                {
                    itemsPanel.ItemWidth = width;
                }
            }
        }

        /// <summary>
        /// Walks down the first-child chain of ThumbnailView's visual tree until it reaches a
        /// WrapPanel. It returns null when ThumbnailView has no visual children yet, for example
        /// before its template is applied. It relies on the WrapPanel lying on that first-child
        /// chain.
        /// </summary>
        private WrapPanel GetItemsPanel()
        {
            DependencyObject itemsPresenter = null;
            if (ThumbnailView != null && VisualTreeHelper.GetChildrenCount(ThumbnailView) > 0)
            {
                itemsPresenter = VisualTreeHelper.GetChild(ThumbnailView, 0);
                while (!(itemsPresenter is WrapPanel))
                {
                    itemsPresenter = VisualTreeHelper.GetChild(itemsPresenter, 0);
                }
            }

            WrapPanel itemsPanel = itemsPresenter as WrapPanel;
            return itemsPanel;
        }
        #endregion

        #endregion
        /// <summary>
        /// Gives keyboard focus to the Bible selector.
        /// </summary>
        public void Refresh()
        {
            BibleCombo.Focus();
        }
        #region Protected Methods

        /// <summary>
        /// Handlers are attached after the template is applied so that the view controls exist.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            AttachEvents();
        }

        #endregion


        #region Private Methods

        /// <summary>
        /// Both views share the same mouse and selection handlers, so SelectedSlides collects
        /// changes from whichever view is in use.
        /// </summary>
        private void AttachEvents()
        {
            if (DetailView != null)
            {
                this.DetailView.PreviewMouseLeftButtonDown += OnPreviewMouseLeftButtonDown;
                this.DetailView.SelectionChanged += OnSelectionChanged;
            }
            if (ThumbnailView != null)
            {
                this.ThumbnailView.PreviewMouseLeftButtonDown += OnPreviewMouseLeftButtonDown;
                this.ThumbnailView.SelectionChanged += OnSelectionChanged;
            }
            ShowSettingsButton.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(ShowSettingsButton_PreviewMouseLeftButtonDown);
        }

        /// <summary>
        /// Clears the flag so the next button press opens the menu again.
        /// </summary>
        private void ShowSettingsButton_ContextMenu_Closed(object sender, RoutedEventArgs e)
        {
            _avoidSettingsMenu = false;
        }

        /// <summary>
        /// Together with the Closed handler that clears it, _avoidSettingsMenu makes this handler
        /// open the menu only when the flag is false and then flip it. RVHelper.DoEvents runs at
        /// Input priority before the flag is read. The Closed handler is removed and then re-added
        /// so it stays attached exactly once however often the menu opens. The negative offset
        /// moves the menu to the left of the button.
        /// </summary>
        void ShowSettingsButton_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RVHelper.DoEvents(this.Dispatcher, DispatcherPriority.Input);
            if (!_avoidSettingsMenu)
            {
                Button button = sender as Button;
                button.ContextMenu.Closed -= ShowSettingsButton_ContextMenu_Closed;
                button.ContextMenu.Closed += ShowSettingsButton_ContextMenu_Closed;
                button.ContextMenu.PlacementTarget = sender as UIElement;
                button.ContextMenu.HorizontalOffset = -385;
                button.ContextMenu.IsOpen = true;
            }
            _avoidSettingsMenu = !_avoidSettingsMenu;
        }
        /// <summary>
        /// Shared by the settings button and RVPro6InforButton; cleared only by
        /// ShowSettingsButton_ContextMenu_Closed.
        /// </summary>
        private bool _avoidSettingsMenu = false;
        /// <summary>
        /// Changes are tracked only while a view model with an active presentation exists.
        /// Otherwise the selection change is ignored. Contains checks keep each slide in the list
        /// at most once.
        /// </summary>
        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (BibleVM != null && BibleVM.ActivePresentation != null)
            {
                foreach (RVDisplaySlide slide in e.AddedItems)
                {
                    if (!this.SelectedSlides.Contains(slide))
                    {
                        this.SelectedSlides.Add(slide);
                    }
                }

                foreach (RVDisplaySlide slide in e.RemovedItems)
                {
                    if (this.SelectedSlides.Contains(slide))
                    {
                        this.SelectedSlides.Remove(slide);
                    }
                }
            }
        }

        /// <summary>
        /// Acts only on SearchText changes; other property names fall through.
        /// </summary>
        private void BibleVM_PropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "SearchText":
                    ShowSearchResults();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// PreviewMode is set before the visibility swap, so OnViewModeChanged copies the selection
        /// into DetailView and focuses it first.
        /// </summary>
        private void DetailMode_Checked(object sender, RoutedEventArgs e)
        {
            PreviewMode = Common.PreviewMode.Detail;
            ThumbnailView.Visibility = Visibility.Collapsed;
            DetailView.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Same order as DetailMode_Checked: the selection is copied into ThumbnailView before it
        /// becomes visible.
        /// </summary>
        private void ThumbnailMode_Checked(object sender, RoutedEventArgs e)
        {
            PreviewMode = Common.PreviewMode.Thumbnail;
            ThumbnailView.Visibility = Visibility.Visible;
            DetailView.Visibility = Visibility.Collapsed;
        }

        private void ResultButton_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Hides the result panel and restores the button caption.
        /// </summary>
        private void BackButton_Click(object sender, RoutedEventArgs e)
        {
            ResultView.Visibility = Visibility.Collapsed;
            ResultButton.Content = "Results";
        }

        private void VerseText_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #region Zoom Control
        private void SearchView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Always allows the bound command.
        /// </summary>
        private void CommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Every slider move recomputes the thumbnail item width.
        /// </summary>
        private void ZoomControl_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SetItemWidth();
        }
        #endregion

        /// <summary>
        /// Removing the SizeChanged handler before adding it keeps a single subscription when
        /// Loaded fires more than once. For the initial width, ActualWidth 1000 with MaxColumn 4
        /// gives 250 - 15 = 235. This step is skipped while MaxColumn is 0. Focus then goes to the
        /// verse entry box.
        /// </summary>
        private void ThumbnailView_Loaded(object sender, RoutedEventArgs e)
        {
            WrapPanel itemsPanel = GetItemsPanel();
            if (itemsPanel != null)
            {
                itemsPanel.SizeChanged -= new SizeChangedEventHandler(itemsPanel_SizeChanged);
                itemsPanel.SizeChanged += new SizeChangedEventHandler(itemsPanel_SizeChanged);
            }

            if (MaxColumn != 0)
            {
                double width = this.ActualWidth / MaxColumn;
                width -= 15;//Removing margin
                SetItemWidth(width);
            }

            VerseText.Focus();
        }

        /// <summary>
        /// Whenever the items panel is resized, the item width is recomputed from the current
        /// slider value.
        /// </summary>
        private void itemsPanel_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            SetItemWidth();
        }
        /// <summary>
        /// Same alternating open pattern and shared flag as the settings button, with its own
        /// offsets placing the menu under the button.
        /// </summary>
        private void RVPro6InforButton_Click(object sender, RoutedEventArgs e)
        {
            RVHelper.DoEvents(this.Dispatcher, DispatcherPriority.Input);
            if (!_avoidSettingsMenu)
            {
                Button button = sender as Button;
                button.ContextMenu.Closed -= ShowSettingsButton_ContextMenu_Closed;
                button.ContextMenu.Closed += ShowSettingsButton_ContextMenu_Closed;
                button.ContextMenu.PlacementTarget = sender as UIElement;
                button.ContextMenu.HorizontalOffset = -212;
                button.ContextMenu.VerticalOffset = 10;
                button.ContextMenu.IsOpen = true;
                
            }
            _avoidSettingsMenu = !_avoidSettingsMenu;
        }
        /// <summary>
        /// Preview runs before children see the key, so Up and Down never reach any child. Tab
        /// pressed outside an RVTextBox sends focus to VerseText instead of normal tab navigation.
        /// </summary>
        private void BibleViewer_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Down || e.Key == Key.Up)
                e.Handled = true;
            else if (e.Key == Key.Tab)
            {
                if (e.OriginalSource as RVTextBox == null)
                {
                    VerseText.Focus();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Opens the shared purchase window instance in Normal mode as a modal dialog.
        /// </summary>
        private void GetBibles_Click(object sender, RoutedEventArgs e)
        {
            RVPurchaseProWindow dlg = RVPurchaseProWindow.GetInstance();
            dlg.WindowMode = RVPurchaseProWindowMode.Normal;
            dlg.ShowDialog();
        }

        /// <summary>
        /// Opens the button's context menu below it. Senders that are not Buttons are ignored.
        /// </summary>
        private void PART_SaveCopyDocumentButton_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            if (btn != null)
            {
                btn.ContextMenu.PlacementTarget = sender as UIElement;
                btn.ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
                btn.ContextMenu.IsOpen = true;
            }
        }


        /// <summary>
        /// Passes the search box text to the view model; the sender must be an RVSearchTextBox.
        /// </summary>
        private void RVSearchTextBox_SearchStarted( object sender, EventArgs e )
        {
            this.BibleVM.SearchText = ( sender as RVSearchTextBox ).Text;
        }

        /// <summary>
        /// Sizes grid column 1 so the preview keeps the first slide's proportions at the current
        /// row height. For example, row height 54 with a 1920x1080 slide gives 54/1080*1920 = 96.
        /// This needs an active presentation with at least one slide.
        /// </summary>
        private void BiblePreviewImage_SizeChanged( object sender, SizeChangedEventArgs e )
        {
            double height = this.DetailView.RowHeight;
            double templateWidth = this.BibleVM.ActivePresentation.Slides[ 0 ].Width;
            double templateHeight = this.BibleVM.ActivePresentation.Slides[ 0 ].Height;
            this.DetailView.Columns[ 1 ].Width = height / templateHeight * templateWidth;
        }

        /// <summary>
        /// When true, Return still runs the search but does not open the results menu; the menu's
        /// Closed handler sets it back to false.
        /// </summary>
        bool _avoidBibleKeywordSearchBoxMenu;

        /// <summary>
        /// On Return the view model runs the search, and then the box's context menu opens beneath
        /// it with BibleVM as its data context so it can show the results. The Closed handler is
        /// removed and re-added so it is attached once.
        /// </summary>
        private void BibleKeywordSearchBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                String searchText = BibleKeywordSearchBox.Text;
                this.BibleVM.PerformSearch();
                RVHelper.DoEvents(this.Dispatcher, DispatcherPriority.Input);
                if (!_avoidBibleKeywordSearchBoxMenu)
                {
                    BibleKeywordSearchBox.ContextMenu.Closed -= new RoutedEventHandler(BibleKeyWordSearchBox_ContextMenu_Closed);
                    BibleKeywordSearchBox.ContextMenu.Closed += new RoutedEventHandler(BibleKeyWordSearchBox_ContextMenu_Closed);
                    BibleKeywordSearchBox.ContextMenu.PlacementTarget = BibleKeywordSearchBox;
                    BibleKeywordSearchBox.ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
                    BibleKeywordSearchBox.ContextMenu.DataContext = this.BibleVM;
                    BibleKeywordSearchBox.ContextMenu.HorizontalOffset = -185;
                    BibleKeywordSearchBox.ContextMenu.IsOpen = true;
                }
            }
        }

        private void BibleKeyWordSearchBox_ContextMenu_Closed(object sender, RoutedEventArgs e)
        {
            _avoidBibleKeywordSearchBoxMenu = false;
        }

        #region Copy/Paste
        /// <summary>
        /// Replaces the editor clipboard with a new list. Selected slides are ordered by
        /// SlideNumber through a SortedDictionary, so a selection made in the order 5, 2, 3 is
        /// copied as 2, 3, 5. SlideNumber values must be unique among the selected slides, because
        /// Add throws on a repeated key. Clones are stored rather than the displayed slides, and
        /// focus then returns to this control.
        /// </summary>
        private void Copy_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.BibleVM != null && this.SelectedSlides != null)
            {
                RVLayoutViewModel.GetLayoutViewModel().EditorVM.SlidesClipboard = new List<RVDisplaySlide>();
                SortedDictionary<int, RVDisplaySlide> sortedSlides = new SortedDictionary<int, RVDisplaySlide>();
                foreach (RVDisplaySlide slide in SelectedSlides)
                {
                    sortedSlides.Add(slide.SlideNumber, slide);
                }
                foreach (RVDisplaySlide selectedSlide in sortedSlides.Values)
                {
                    RVDisplaySlide slide = selectedSlide.Clone() as RVDisplaySlide;
                    RVLayoutViewModel.GetLayoutViewModel().EditorVM.SlidesClipboard.Add(slide);
                }
                this.Focus();
            }
        }

        /// <summary>
        /// CanExecute is left at its default of false when nothing is selected.
        /// </summary>
        private void Copy_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.SelectedSlides != null && this.SelectedSlides.Count > 0)
            {
                e.CanExecute = true;
            }
        }
        #endregion
        /// <summary>
        /// If the click came from an element whose DataContext is a Verse, it is left for
        /// SelectBibleVerse. Otherwise the menu item's chapter is selected, and marking the event
        /// handled stops enclosing menu items from reacting.
        /// </summary>
        private void SelectBibleChapter(object sender, MouseButtonEventArgs e)
        {
            if (!((e.OriginalSource as FrameworkElement).DataContext is Verse))
            {
                (this.DataContext as RVBibleViewerViewModel).SelectChapter((sender as MenuItem).DataContext as Chapter);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Selects the clicked menu item's verse through the view model and stops the event there.
        /// </summary>
        private void SelectBibleVerse(object sender, RoutedEventArgs e)
        {
            (this.DataContext as RVBibleViewerViewModel).SelectVerse((sender as MenuItem).DataContext as Verse);
            e.Handled = true;
        }

        /// <summary>
        /// Always enabled; AddNextVerse does nothing while there is no view model.
        /// </summary>
        private void AddNextVerseCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Asks the view model to add the following verse.
        /// </summary>
        private void AddNextVerse(object sender, ExecutedRoutedEventArgs e)
        {
            if (BibleVM != null)
            {
                BibleVM.AddNextVerse();
            }
        }

        /// <summary>
        /// Always enabled; AddPreviousVerse does nothing while there is no view model.
        /// </summary>
        private void AddPreviousVerseCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void AddPreviousVerse(object sender, ExecutedRoutedEventArgs e)
        {
            if (BibleVM != null)
            {
                BibleVM.AddPreviousVerse();
            }
        }

        /// <summary>
        /// The event is marked handled even when there is no view model.
        /// </summary>
        private void SaveAsPresentation(object sender, ExecutedRoutedEventArgs e)
        {
            if (BibleVM != null)
            {
                BibleVM.SavePresentation();
            }
            e.Handled = true;
        }

        /// <summary>
        /// The event is marked handled whether or not the view model exists.
        /// </summary>
        private void CopyToSelectedPresentation(object sender, ExecutedRoutedEventArgs e)
        {
            if (BibleVM != null)
            {
                BibleVM.CopyToSelectedPresentation();
            }
            e.Handled = true;
        }

        /// <summary>
        /// The event is marked handled whether or not the view model exists.
        /// </summary>
        private void SaveToSelectedPlaylist(object sender, ExecutedRoutedEventArgs e)
        {
            if (BibleVM != null)
            {
                BibleVM.SavePresentationToSelectedPlaylist();
            }
            e.Handled = true;
        }
        /// <summary>
        /// Enabled only when VerseText is non-empty, a view model exists and its active
        /// presentation has at least one slide. The two handlers below use the same test.
        /// </summary>
        public void CanExecuteSaveAsPresentationCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = false;
            if (!VerseText.Text.Equals(string.Empty) && (BibleVM != null) && (BibleVM.ActivePresentation != null) && (BibleVM.ActivePresentation.Slides.Count > 0))
            {
                e.CanExecute = true;
            }
        }

        public void CanExecuteCopyToSelectedPresentationCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = false;
            if (!VerseText.Text.Equals(string.Empty) && (BibleVM != null) && (BibleVM.ActivePresentation != null) && (BibleVM.ActivePresentation.Slides.Count > 0))
            {
                e.CanExecute = true;
            }
        }

        public void CanExecuteSaveToSelectedPlaylistCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = false;
            if (!VerseText.Text.Equals(string.Empty) && (BibleVM != null) && (BibleVM.ActivePresentation != null) && (BibleVM.ActivePresentation.Slides.Count > 0))
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Flips between Dock and UnDock through the property, which also raises DockingChanged.
        /// Any other value is left as it is.
        /// </summary>
        private void Dock_UnDock_Click(object sender, RoutedEventArgs e)
        {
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
        /// BibleVM becomes null when the new DataContext is not an RVBibleViewerViewModel, and the
        /// handlers that check it then do nothing.
        /// </summary>
        private void BibleViewer_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            this.BibleVM = this.DataContext as RVBibleViewerViewModel;
        }

        /// <summary>
        /// Walks up from the clicked element to the enclosing grid row in Detail mode or slide item
        /// in Thumbnail mode. It returns null when the click was outside any item.
        /// </summary>
        private FrameworkElement FindSlideItem(DependencyObject source)
        {
            FrameworkElement parentItem = null;
            if (this.PreviewMode == PreviewMode.Detail)
            {
                parentItem = RVHelper.FindVisualParent(source, typeof(DataGridRow)) as DataGridRow;
            }
            else if (this.PreviewMode == PreviewMode.Thumbnail)
            {
                parentItem = RVHelper.FindVisualParent(source, typeof(RVSlideItem)) as RVSlideItem;
            }

            return parentItem;
        }
        /// <summary>
        /// A plain click on an item makes its slide the active slide and marks the event handled,
        /// so the view's own mouse-down does not run. Clicks with modifier keys pass through so the
        /// view can extend the selection. A click outside any item clears both views. Unless Ctrl
        /// is held, both selections are then cleared, and through OnSelectionChanged this empties
        /// SelectedSlides as well.
        /// </summary>
        private void OnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.Focus();

            DependencyObject obj = e.OriginalSource as DependencyObject;
            var slideItem = FindSlideItem(obj);
            if (slideItem != null)
            {
                RVDisplaySlide selSlide = slideItem.DataContext as RVDisplaySlide;
                if (Keyboard.Modifiers == ModifierKeys.None)
                {
                    if (selSlide != null)
                    {
                        BibleVM.ActiveSlide = selSlide;
                    }
                    e.Handled = true;
                }
            }
            else
            {
                DetailView.UnselectAll();
                ThumbnailView.UnselectAll();
            }
            if (PreviewMode == PreviewMode.Thumbnail)
            {
                ThumbnailView.Focus();
            }
            else if (PreviewMode == PreviewMode.Detail)
            {
                DetailView.Focus();
            }
            if (Keyboard.Modifiers != ModifierKeys.Control)
            {
                /* When we press the first mouse button, there is no DatagridRow associated to it yet.
                 * Only on the second press, will this datagridrow highlight. We need to force unselect
                 * the rows because only in this first time the highlight will fail to show because will
                 * first unselect and then highlight the row.
                 * */
                DetailView.UnselectAll();
                ThumbnailView.UnselectAll();
            }
        }

        /// <summary>
        /// SlideNumber is 1-based, so the current index is SlideNumber - 1 and the next one adds 1.
        /// For example, SlideNumber 3 gives index 2, and the move goes to Slides[3], the fourth
        /// slide. On the last slide the index equals Count, so nothing changes. On a move, the grid
        /// selection is cleared and both views scroll to the new slide.
        /// </summary>
        public void MoveActiveSlideForward()
        {
            if ((BibleVM != null) && (BibleVM.ActiveSlide != null))
            {
                RVDisplaySlide newSelectedSlide = null;
                int newIndex = 1;
                if (BibleVM.ActiveSlide != null)
                {
                    newIndex = (BibleVM.ActiveSlide.SlideNumber) - 1;
                }
                newIndex++;

                if (BibleVM.ActivePresentation != null && BibleVM.ActivePresentation.Slides.Count > 0 && newIndex >= 0 && newIndex < BibleVM.ActivePresentation.Slides.Count)
                {
                    newSelectedSlide = BibleVM.ActivePresentation.Slides[newIndex] as RVDisplaySlide;
                }
                if (newSelectedSlide != null)
                {
                    this.DetailView.SelectedItems.Clear();
                    BibleVM.ActiveSlide = newSelectedSlide;
                    this.ScrollintoView(newSelectedSlide);
                }
            }
        }

        /// <summary>
        /// Same index arithmetic stepping back. For example, SlideNumber 1 gives index -1, which
        /// fails the range check, so the first slide stays active.
        /// </summary>
        public void MoveActiveSlideBackward()
        {
            if ((BibleVM != null) && (BibleVM.ActiveSlide != null))
            {
                RVDisplaySlide newSelectedSlide = null;
                int newIndex = 1;
                if (BibleVM.ActiveSlide != null)
                {
                    newIndex = (BibleVM.ActiveSlide.SlideNumber) - 1;
                }
                newIndex--;

                if (BibleVM.ActivePresentation != null && BibleVM.ActivePresentation.Slides.Count > 0 && newIndex >= 0 && newIndex < BibleVM.ActivePresentation.Slides.Count)
                {
                    newSelectedSlide = BibleVM.ActivePresentation.Slides[newIndex] as RVDisplaySlide;
                }
                if (newSelectedSlide != null)
                {
                    this.DetailView.SelectedItems.Clear();
                    BibleVM.ActiveSlide = newSelectedSlide;
                    this.ScrollintoView(newSelectedSlide);
                }
            }
        }

        /// <summary>
        /// Scrolls the list first. The grid is then given a layout pass before it scrolls to the
        /// slide. Any exception is written to the log and not rethrown.
        /// </summary>
        private void ScrollintoView(IRVDisplaySlide slide)
        {
            try
            {
                if (slide != null)
                {
                    if (ThumbnailView != null && DetailView != null)
                    {
                        this.ThumbnailView.ScrollIntoView(slide);
                        this.DetailView.UpdateLayout();
                        this.DetailView.ScrollIntoView(slide);
                    }
                }
            }
            catch (Exception ex)
            {
                ProPresenter.Common.RVLogManager.Logger.Error(ex.ToString());
            }
        }
        #endregion

	}
}
