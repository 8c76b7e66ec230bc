/*
 * Provides the code-behind for a social media panel whose bindings and commands all go to the view
 * model taken from RVSocialMediaViewModel.Instance. The constructor sets that view model as the
 * data context, routes eight commands to its handlers and wires events. It also keeps the
 * search-result and approved lists at one selected item each. Dock state is pushed to listeners
 * and to the view model. The settings button opens its menu in a toggled way. The slide duration
 * is kept in step between a slider, a text box and the view model's SlideTimer, and the
 * auto-approve switch collapses or restores the all-items column.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using ProPresenter.UI.Common;
using ProPresenter.BO.Common;
using ProPresenter.BO.Plugin;
using ProPresenter.BO.Tools;
using ProPresenter.Common;
using ProPresenter.UI.Tools;
using ProPresenter.UI.Plugin.ViewModel;
using System.Windows.Media.Effects;
using System.Windows.Threading;


namespace ProPresenter.UI.Plugin.SocialMedia
{
    public partial class RVSocialMediaViewer : UserControl
    {
        /// <summary>
        /// Read from a static property, so any number of viewers read and change the same view
        /// model state.
        /// </summary>
        RVSocialMediaViewModel _socialMediaViewModel = RVSocialMediaViewModel.Instance;
        private DockValue _dockValue;
        /// <summary>
        /// Flips on each settings-button press; the context menu's Closed handler sets it back to
        /// false.
        /// </summary>
        private bool _avoidSettingsMenu;
        public delegate void DockChanged(object sender, DockValue dockValue);
        public event DockChanged DockingChanged;

        /// <summary>
        /// The setter raises DockingChanged even when the value is the same, and it does so before
        /// updating IsSocialMediaViewDocked. Handlers therefore still see the old view-model flag.
        /// Only DockValue.Dock sets that flag to true.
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
                    DockingChanged(this, _dockValue);
                _socialMediaViewModel.IsSocialMediaViewDocked = (_dockValue == DockValue.Dock);
            }
        }

        public RVSocialMediaViewer()
        {
            // InitializeComponent must run first, because the later setup calls use named elements
            // such as searchResults and ShowSettingsButton that it creates.
            InitializeComponent();
            this.Initialize();
            this.AttachCommands();
            this.AttachEvents();

            this.Loaded += new RoutedEventHandler(RVSocialMediaViewer_Loaded);

            searchResults.SelectionChanged += new SelectionChangedEventHandler(searchResults_SelectionChanged);
            approvedItems.SelectionChanged += new SelectionChangedEventHandler(approvedItems_SelectionChanged);
        }

        /// <summary>
        /// Trims the selection down to the first newly added item. Example: with A, B, C selected
        /// and C just added, A is removed with i staying at 0, then B is removed, leaving C. The
        /// index only moves on when nothing is removed, because RemoveAt shifts the later items
        /// down. A SelectionChanged raised by those removals carries no added items, so the guard
        /// ends it.
        /// </summary>
        void approvedItems_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                object selectedItem = e.AddedItems[0];

                for (int i = 0; i < approvedItems.SelectedItems.Count; )
                {
                    if (approvedItems.SelectedItems[i] != selectedItem)
                        approvedItems.SelectedItems.RemoveAt(i);
                    else
                        i++;
                }
            }
        }

        /// <summary>
        /// Applies the same single-selection trimming to the search results list.
        /// </summary>
        void searchResults_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                object selectedItem = e.AddedItems[0];

                for (int i = 0; i < searchResults.SelectedItems.Count; )
                {
                    if (searchResults.SelectedItems[i] != selectedItem)
                        searchResults.SelectedItems.RemoveAt(i);
                    else
                        i++;
                }
            }
        }

        /// <summary>
        /// WPF raises Loaded again whenever the control is put back into the visual tree, so
        /// approved items are reloaded each time.
        /// </summary>
        void RVSocialMediaViewer_Loaded(object sender, RoutedEventArgs e)
        {
            searchTextBox.Focus();
            _socialMediaViewModel.LoadApprovedItems();
        }


        private void AttachEvents()
        {
            _socialMediaViewModel.SlideShowStopped += new EventHandler(socialMediaViewModel_SlideShowStopped);
            ShowSettingsButton.PreviewMouseLeftButtonDown +=new MouseButtonEventHandler(ShowSettingsButton_PreviewMouseLeftButtonDown);
        }

        void ShowSettingsButton_ContextMenu_Closed(object sender, RoutedEventArgs e)
        {
            _avoidSettingsMenu = false;
        }

        /// <summary>
        /// Trace: with the flag false, the menu opens and the flag becomes true, and closing the
        /// menu resets it. If a press comes while the flag is still true, the menu is not opened
        /// and the flag returns to false.
        /// </summary>
        void ShowSettingsButton_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RVHelper.DoEvents(this.Dispatcher, DispatcherPriority.Input);

            if (!_avoidSettingsMenu)
            {
                Button btn = sender as Button;
                // Removing before adding keeps a single Closed handler attached, however many
                // times the button is pressed.
                btn.ContextMenu.Closed -= ShowSettingsButton_ContextMenu_Closed;
                btn.ContextMenu.Closed += ShowSettingsButton_ContextMenu_Closed;
                btn.ContextMenu.PlacementTarget = btn;
                btn.ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
                // A negative offset moves the menu to the left of the button's left edge while it
                // stays below the button.
                btn.ContextMenu.HorizontalOffset = -345;
                btn.ContextMenu.IsOpen = true;
            }
            _avoidSettingsMenu = !_avoidSettingsMenu;
        }

        void socialMediaViewModel_SlideShowStopped(object sender, EventArgs e)
        {
        }


        private void AttachCommands()
        {
            // The bindings sit on this control, so these commands invoked from elements inside it
            // reach the view model's handlers.
            this.CommandBindings.Add(new CommandBinding(RVSocialMediaViewModel.ShowNowCommand, _socialMediaViewModel.ShowNow_Executed));
            this.CommandBindings.Add(new CommandBinding(RVSocialMediaViewModel.ApproveItemCommand, _socialMediaViewModel.ApproveItem_Executed));
            this.CommandBindings.Add(new CommandBinding(RVSocialMediaViewModel.RejectItemCommand, _socialMediaViewModel.RejectItem_Executed));
            this.CommandBindings.Add(new CommandBinding(RVSocialMediaViewModel.PlayItemCommand, _socialMediaViewModel.PlayItem_Executed));
            this.CommandBindings.Add(new CommandBinding(RVSocialMediaViewModel.ClearSearchResultsCommand, _socialMediaViewModel.ClearSearchResults_Executed));
            this.CommandBindings.Add(new CommandBinding(RVSocialMediaViewModel.ClearApprovedItemsCommand, _socialMediaViewModel.ClearApprovedItems_Executed));
            this.CommandBindings.Add(new CommandBinding(RVSocialMediaViewModel.ClearDisplayedItemsCommand, _socialMediaViewModel.ClearDisplayedItems_Executed));
            this.CommandBindings.Add(new CommandBinding(RVSocialMediaViewModel.PlayPauseSearchCommand, _socialMediaViewModel.PlayPauseSearch_Executed));
        }

        private void Initialize()
        {
            this.DataContext = _socialMediaViewModel;
        }

        private void Dock_UnDock_Click(object sender, RoutedEventArgs e)
        {
            // Only Dock and UnDock are toggled; any other DockValue is left as it is.
            if (DockValue == DockValue.Dock)
                DockValue = DockValue.UnDock;
            else if (DockValue == DockValue.UnDock)
                DockValue = DockValue.Dock;
        }

        #region Search
        private void RVSearchTextBox_SearchStarted(object sender, EventArgs e)
        {
            _socialMediaViewModel.StartSearching();
        }

        /// <summary>
        /// Only the search results are cleared; approved items are left alone.
        /// </summary>
        private void searchTextBox_SearchCanceled(object sender, EventArgs e)
        {
            _socialMediaViewModel.StopSearching();

            // clear the search results
            _socialMediaViewModel.SearchResults.Clear();
        }

        /// <summary>
        /// Gives both the first delay and the repeat interval in milliseconds, taken from the view
        /// model's SlideDuration rather than from the slider. For example, a duration of 5 gives
        /// Change(5000, 5000).
        /// </summary>
        private void SetNewSlideDuration()
        {
            _socialMediaViewModel.SlideTimer.Change((long)TimeSpan.FromSeconds(
                (double)_socialMediaViewModel.SlideDuration).TotalMilliseconds,
                (long)TimeSpan.FromSeconds(
                (double)_socialMediaViewModel.SlideDuration).TotalMilliseconds);
        }

        private void TransitionDuration_LostFocus(object sender, RoutedEventArgs e)
        {
            SetSlideDurationUsingDurationTextBox();
        }

        private void TransitionDuration_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
                SetSlideDurationUsingDurationTextBox();
        }

        /// <summary>
        /// A failed parse leaves newDuration at 0. Example: "abc" or "75" puts the slider's
        /// whole-number value back into the text box and leaves the slider as it is, while "12"
        /// moves the slider to 12. The slider's ValueChanged then writes "12" back. The timer is
        /// reset in every case, even for rejected input.
        /// </summary>
        private void SetSlideDurationUsingDurationTextBox()
        {
            int newDuration;

            int.TryParse(this.transitionDuration.Text, out newDuration);
            if (newDuration < 1 || newDuration > 60)
                transitionDuration.Text = ((int)durationSlider.Value).ToString();

            if (newDuration != 0 && newDuration >= 1 && newDuration <= 60)
                durationSlider.Value = newDuration;

            SetNewSlideDuration();
        }

        /// <summary>
        /// This can fire while the XAML is still loading, before transitionDuration exists, hence
        /// the null check. The cast truncates, so 7.8 shows as "7".
        /// </summary>
        private void DurationSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (transitionDuration != null)
                transitionDuration.Text = ((int)durationSlider.Value).ToString();
        }

        /// <summary>
        /// The timer is reset once when the drag ends, rather than on every value change during the
        /// drag.
        /// </summary>
        private void DurationSlider_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            SetNewSlideDuration();
        }

        /// <summary>
        /// When AutoApprove is on, the all-items column shrinks to zero star width and the splitter
        /// is hidden. When it is off, they are restored with an 8-pixel left margin on the panel.
        /// </summary>
        private void AutoApprove_Click(object sender, RoutedEventArgs e)
        {
            if (_socialMediaViewModel.AutoApprove)
            {
                allItemsColumn.Width = new GridLength(0, GridUnitType.Star);
                splitter.Visibility = Visibility.Collapsed;
                panel.Margin = new Thickness(0);
            }
            else
            {
                allItemsColumn.Width = new GridLength(1, GridUnitType.Star);
                splitter.Visibility = Visibility.Visible;
                panel.Margin = new Thickness(8, 0, 0, 0);
            }
        }

        #endregion

    }
}
