/*
 * Code-behind for a social-media panel that hands almost all work to the shared
 * RVSocialMediaViewModel instance, which is also its data context. The constructor binds the view
 * model's routed commands, hooks view-model and button events, and makes both item lists keep a
 * single selection. Slide-duration edits pass from the text box to the slider and then to the view
 * model's SlideTimer. Setting DockValue notifies listeners and the view model, and the
 * auto-approve switch reshapes the grid.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using ProPresenter.BO.Common;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.ViewModel;

namespace ProPresenter.UI.Plugin.SocialMedia
{
    /// <summary>
    /// Interaction logic for RVSocialMediaViewer.xaml
    /// </summary>
    public partial class RVSocialMediaViewer : UserControl
    {
        /// <summary>
        /// Every viewer instance shares the same view model object through Instance, so state such
        /// as search results and approved items is shared too.
        /// </summary>
        private RVSocialMediaViewModel _socialMediaViewModel = RVSocialMediaViewModel.Instance;
        DockValue _dockValue;
        /// <summary>
        /// True while the settings menu was opened by the last press; the menu's Closed handler
        /// sets it back to false.
        /// </summary>
        bool _avoidSettingsMenu;

        public delegate void DockChanged(object sender, DockValue dockValue);
        public event DockChanged DockingChanged;

        public RVSocialMediaViewer()
        {
            // InitializeComponent must run first, because the later calls use the named elements
            // it creates, such as searchResults and ShowSettingsButton.
            InitializeComponent();
            Initialize();
            AttachCommands();
            AttachEvents();

            Loaded += RVSocialMediaViewer_Loaded;

            searchResults.SelectionChanged += searchResults_SelectionChanged;
            approvedItems.SelectionChanged += approvedItems_SelectionChanged;
        }

        /// <summary>
        /// Trims the selection down to the item just added. The index only advances when an item is
        /// kept, because RemoveAt shifts the later items down. For example, with A, B and C
        /// selected and B added, A is removed, B is kept and C is removed, leaving only B.
        /// </summary>
        void approvedItems_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Changes that only remove items, including those caused by the RemoveAt calls below,
            // have no added items and skip the loop.
            if (e.AddedItems.Count > 0)
            {
                Object o = e.AddedItems[0];

                int i = 0;
                while (i < approvedItems.SelectedItems.Count)
                {
                    if (approvedItems.SelectedItems[i] != o) {
                        approvedItems.SelectedItems.RemoveAt(i);
                    }
                    else {
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Same single-selection trimming as for approvedItems, applied to the search results list.
        /// </summary>
        void searchResults_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            if (e.AddedItems.Count > 0)
            {
                Object o = e.AddedItems[0];

                int i = 0;
                while (i < searchResults.SelectedItems.Count)
                {
                    if (searchResults.SelectedItems[i] != o) {
                        searchResults.SelectedItems.RemoveAt(i);
                    }
                    else {
                        i++;
                    }
                }
            }
        }

        void RVSocialMediaViewer_Loaded(object sender, RoutedEventArgs e)
        {
            searchTextBox.Focus();
            _socialMediaViewModel.LoadApprovedItems();
        }

        void AttachEvents()
        {
            _socialMediaViewModel.SlideShowStopped += socialMediaViewModel_SlideShowStopped;
            ShowSettingsButton.PreviewMouseLeftButtonDown += ShowSettingsButton_PreviewMouseLeftButtonDown;
        }

        void ShowSettingsButton_ContextMenu_Closed(object sender, RoutedEventArgs e)
        {
            _avoidSettingsMenu = false;
        }

        /// <summary>
        /// A press opens the menu only when the flag is false, and every press then flips the flag.
        /// After a press opens the menu the flag is true, so a press that arrives before Closed has
        /// reset it skips reopening and sets it back to false.
        /// </summary>
        void ShowSettingsButton_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RVHelper.DoEvents(Dispatcher, DispatcherPriority.Input);

            if (_avoidSettingsMenu == false)
            {
                Button fontStyleButton = sender as Button;
                // Removing the Closed handler before adding it again keeps exactly one
                // subscription, no matter how many times the menu is opened.
                fontStyleButton.ContextMenu.Closed -= ShowSettingsButton_ContextMenu_Closed;
                fontStyleButton.ContextMenu.Closed += ShowSettingsButton_ContextMenu_Closed;
                fontStyleButton.ContextMenu.PlacementTarget = fontStyleButton;
                fontStyleButton.ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
                // Moves the menu 345 device-independent units left of its default position below
                // the button.
                fontStyleButton.ContextMenu.HorizontalOffset = -345;
                fontStyleButton.ContextMenu.IsOpen = true;
            }

            _avoidSettingsMenu = !_avoidSettingsMenu;
        }

        void socialMediaViewModel_SlideShowStopped(object sender, EventArgs e)
        {

        }

        void AttachCommands()
        {
            // Each routed command raised inside this control is routed to the matching handler
            // method on the shared view model.
            CommandBindings.Add(new CommandBinding(RVSocialMediaViewModel.ShowNowCommand, _socialMediaViewModel.ShowNow_Executed));
            CommandBindings.Add(new CommandBinding(RVSocialMediaViewModel.ApproveItemCommand, _socialMediaViewModel.ApproveItem_Executed));
            CommandBindings.Add(new CommandBinding(RVSocialMediaViewModel.RejectItemCommand, _socialMediaViewModel.RejectItem_Executed));
            CommandBindings.Add(new CommandBinding(RVSocialMediaViewModel.PlayItemCommand, _socialMediaViewModel.PlayItem_Executed));
            CommandBindings.Add(new CommandBinding(RVSocialMediaViewModel.ClearSearchResultsCommand, _socialMediaViewModel.ClearSearchResults_Executed));
            CommandBindings.Add(new CommandBinding(RVSocialMediaViewModel.ClearApprovedItemsCommand, _socialMediaViewModel.ClearApprovedItems_Executed));
            CommandBindings.Add(new CommandBinding(RVSocialMediaViewModel.ClearDisplayedItemsCommand, _socialMediaViewModel.ClearDisplayedItems_Executed));
            CommandBindings.Add(new CommandBinding(RVSocialMediaViewModel.PlayPauseSearchCommand, _socialMediaViewModel.PlayPauseSearch_Executed));
        }

        void Initialize()
        {
            DataContext = _socialMediaViewModel;
        }

        /// <summary>
        /// The setter raises DockingChanged before the view model is updated, and it does so on
        /// every assignment, even when the value is unchanged; IsSocialMediaViewDocked is true only
        /// for DockValue.Dock.
        /// </summary>
        public DockValue DockValue {

            get { return _dockValue; }
            set 
            { 
                _dockValue = value;

                if (DockingChanged != null) {
                    DockingChanged(this, _dockValue);
                }

                _socialMediaViewModel.IsSocialMediaViewDocked = _dockValue == DockValue.Dock;
            }
        }

        /// <summary>
        /// Only Dock and Undocked toggle; any other value is left as it is.
        /// </summary>
        void Dock_UnDock_Click(object sender, RoutedEventArgs e)
        {
            if (DockValue == DockValue.Dock)
                DockValue = DockValue.Undocked;
            else if (DockValue == DockValue.Undocked)
                DockValue = DockValue.Dock;
        }

        void RVSearchTextBox_SearchStarted(object sender, EventArgs e)
        {
            _socialMediaViewModel.StartSearching();
        }

        void searchTextBox_SearchCanceled(object sender, EventArgs e)
        {
            _socialMediaViewModel.StopSearching();
            _socialMediaViewModel.SearchResults.Clear();
        }

        private void SetNewSlideDuration()
        {
            // Uses SlideDuration seconds as both the first delay and the repeat interval in
            // milliseconds; for example, 5 becomes 5000 and 5000.
            _socialMediaViewModel.SlideTimer.Change((long)TimeSpan.FromSeconds(_socialMediaViewModel.SlideDuration).TotalMilliseconds, (long)TimeSpan.FromSeconds(_socialMediaViewModel.SlideDuration).TotalMilliseconds);
        }

        void TransitionDuration_LostFocus(object sender, RoutedEventArgs e)
        {
            SetSlideDurationUsingDurationTextBox();
        }

        void TransitionDuration_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                SetSlideDurationUsingDurationTextBox();
            }
        }

        /// <summary>
        /// Accepts whole numbers from 1 to 60. When parsing fails, value is 0, so the text is reset
        /// to the slider's value and the slider stays as it was. Text "75" is also reset, while
        /// "12" moves the slider to 12. SetNewSlideDuration runs either way.
        /// </summary>
        void SetSlideDurationUsingDurationTextBox()
        {
            int value;
            int.TryParse(transitionDuration.Text, out value);

            if (value < 1 || value > 60) {
                transitionDuration.Text = ((int)(durationSlider.Value)).ToString();
            }

            if (value != 0 && value >= 1 && value <= 60) {
                durationSlider.Value = value;
            }

            SetNewSlideDuration();
        }

        /// <summary>
        /// The null check covers the event arriving before the transitionDuration field has been
        /// assigned; the text always shows the slider value truncated to an int.
        /// </summary>
        void DurationSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (transitionDuration != null)
            {
                transitionDuration.Text = ((int)(durationSlider.Value)).ToString();
            }
        }

        /// <summary>
        /// Applies the duration only when the mouse button is released, not on every value change
        /// while dragging.
        /// </summary>
        void DurationSlider_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            SetNewSlideDuration();
        }

        /// <summary>
        /// Reads AutoApprove after the click. When it is true, the all-items column shrinks to zero
        /// star width, the splitter is hidden and the left margin is removed; when it is false, the
        /// one-star column, the splitter and the 8-unit margin come back.
        /// </summary>
        void AutoApprove_Click(object sender, RoutedEventArgs e)
        {
            if (_socialMediaViewModel.AutoApprove)
            {
                allItemsColumn.Width = new GridLength(0, GridUnitType.Star);
                splitter.Visibility = Visibility.Hidden;
                panel.Margin = new Thickness(0);
            }
            else
            {
                allItemsColumn.Width = new GridLength(1, GridUnitType.Star);
                splitter.Visibility = Visibility.Visible;
                panel.Margin = new Thickness(8, 0, 0, 0);
            }
        }
    }
}
