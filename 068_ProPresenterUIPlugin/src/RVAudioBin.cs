/*
 * Hosts the audio bin: a playlist tree on the left, an audio library list on the right, a play
 * toggle, a seek slider and a pair of level meters. OnApplyTemplate looks up the named template
 * parts and wires their events. Loaded then builds the meter rectangles, disables the playback
 * controls, binds the select commands and subscribes to the audio manager's next-track trigger.
 * Choosing a playlist on the left fills and sorts the right list, and activating an item on the
 * right hands it to the view model as ActiveAudio, which drives playback. The view model reports
 * back through property-change names and callbacks, and Unloaded detaches the manager trigger and
 * disposes the view model.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Resources;
using System.Windows.Shapes;
using System.Windows.Threading;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.WPFToolKit;
using ProPresenter.BO.RenderingEngine.Audio;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;
using ProPresenter.UI.Plugin.ViewModel;
using Application = System.Windows.Application;
using Color = System.Windows.Media.Color;
using Image = System.Windows.Controls.Image;
using Timer = System.Windows.Forms.Timer;
using ProPresenter.UI.Tools;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// The parts are looked up with "as" casts in GetTemplatedChildren, so a missing or mismatched
    /// part becomes null. The play button, progress slider and meter canvas are also looked up but
    /// are not declared here.
    /// </summary>
    [TemplatePart(Name = RightViewName, Type = typeof(RVAudioLibrary))]
    [TemplatePart(Name = LeftViewName, Type = typeof(RVPlaylistControl))]
    [TemplatePart(Name = ExpanderButtonName, Type = typeof(ToggleButton))]
    [TemplatePart(Name = ViewSplitterName, Type = typeof(RVGridSplitter))]
    [TemplatePart(Name = ContainerName, Type = typeof(Grid))]
    public class RVAudioBin : RVContentControl
    {
        #region Constants
        /// <summary>
        /// These strings must match the x:Name values in the control template; renaming one here
        /// without the template leaves that part null.
        /// </summary>
        private const string RightViewName = "PART_RightView";
        private const string LeftViewName = "PART_LeftView";
        private const string ExpanderButtonName = "PART_ExpanderButton";
        private const string ViewSplitterName = "PART_ViewSplitter";
        private const string ContainerName = "PART_Container";
        private const string PlayButtonName = "PART_TogglePlay";
        private const string ProgressName = "PART_Progress";
        private const string AudioMetersName = "PART_AudioMeters";
        #endregion

        /// <summary>
        /// Set by DoSort once a sort has been applied to the right view.
        /// </summary>
        private bool hassortchanged;
        /// <summary>
        /// Current sort direction in DoSort, flipped when the same sort method is requested again
        /// and reset to Ascending otherwise.
        /// </summary>
        private ListSortDirection _sordirection;

        #region Properties
        /// <summary>
        /// Captured from the left view's actual width when the expander collapses the left column.
        /// </summary>
        private double LeftWidth { get; set; }

        /// <summary>
        /// The pixel width restored to the first grid column when the expander is unchecked.
        /// </summary>
        private GridLength LeftColumn { get; set; }

        public RVAudioLibrary RightView { get; set; }

        private RVPlaylistUserControl LeftView { get; set; }

        private RVGridSplitter ViewSplitter { get; set; }

        private ToggleButton ExpanderButton { get; set; }

        private ToggleButton PlayButton { get; set; }

        private Slider ProgressDisplay { get; set; }

        private Grid Container { get; set; }

        public MediaType MediaCategory { get; set; }

        public RVPlaylistDocument PlaylistDocument { get; set; }

        public string ItemsCountString { get; private set; }

        private Canvas AudioMeters { get; set; }
        #endregion

        #region ctors
        public RVAudioBin()
        {
        }

        /// <summary>
        /// Points the default style key at this type, so WPF uses the style keyed by RVAudioBin,
        /// and hence its template with the PART_ names, rather than the base class style.
        /// </summary>
        static RVAudioBin()
        {
            var type = typeof(RVAudioBin);
            DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
        }
        #endregion

        #region Event handlers
        public delegate void SelectedItemChangedHandler(object selectedItem);

        /// <summary>
        /// Both views get the same pair of bindings, so SelectAll or DeselectAll routed through
        /// either view reaches SetSelectionForAll, which then picks the target by focus. Called
        /// from the Loaded handler.
        /// </summary>
        private void BindCommand()
        {
            RightView.CommandBindings.Add(new CommandBinding(ApplicationCommands.SelectAll, SelectAll_Executed));
            RightView.CommandBindings.Add(new CommandBinding(RVApplicationCommands.DeselectAll, DeselectAll_Executed));

            LeftView.CommandBindings.Add(new CommandBinding(ApplicationCommands.SelectAll, SelectAll_Executed));
            LeftView.CommandBindings.Add(new CommandBinding(RVApplicationCommands.DeselectAll, DeselectAll_Executed));
        }

        /// <summary>
        /// The parameter is a string array: element 0 is a dot-separated path handed to the left
        /// tree, element 1 an integer index into the right list. For {"0.2", "3"} the tree gets the
        /// segments "0" and "2", and the fourth right-hand item is then activated. Any exception,
        /// such as a null parameter, a short array or a non-numeric index, is swallowed by the
        /// empty catch, so the command then does nothing visible.
        /// </summary>
        public void SelectAudioPlaylistItem_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                string[] index = e.Parameter as string[];
                this.LeftView.SelectSingleItemAtIndex(index[0].Split('.'));
                int index2 = Int32.Parse(index[1].ToString());
                RVMediaPlaylistItem rVMediaPlaylistItem = null;
                // An out-of-range or negative index leaves the item null, so the left selection
                // still happens but nothing is activated.
                if (this.RightView.AudioLibraryList.Items != null && index2 >= 0 && index2 < RightView.AudioLibraryList.Items.Count)
                {
                    rVMediaPlaylistItem = this.RightView.AudioLibraryList.Items[index2] as RVMediaPlaylistItem;
                }
                // The item has already been fetched; pumping the dispatcher at Render priority
                // lets pending layout and rendering from the tree selection run before activation.
                RVHelper.DoEvents(this.Dispatcher, DispatcherPriority.Render);
                if (rVMediaPlaylistItem != null)
                {
                    RightView_ActiveItemChanging(rVMediaPlaylistItem);
                }
            }
            catch { }
            
        }

        private void DeselectAll_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            SetSelectionForAll(false);
        }

        private void SelectAll_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            SetSelectionForAll(true);
        }

        /// <summary>
        /// IsFocused is true only for the element that itself holds focus. If focus sits on a child
        /// inside either view, neither branch runs and no selection changes.
        /// </summary>
        private void SetSelectionForAll(bool isSelected)
        {
            if (RightView.IsFocused)
            {
                // Right side: every playlist item is changed, whether or not its row is currently
                // visible.
                foreach (IRVPlaylistItem item in RightView.Playlist.PlaylistItems)
                {
                    item.IsSelected = isSelected;
                }
            }
            else if (LeftView.IsFocused)
            {
                // Left side: only tree items whose containers exist and which are reachable
                // through expanded parents are changed.
                foreach (RVTreeViewItem item in GetExpandedTreeViewItems(LeftView.PART_TreeView))
                {
                    item.IsSelected = isSelected;
                }
            }
        }

        /// <summary>
        /// Enumerates the generated tree items, descending into expanded ones
        /// </summary>
        /// <param name="tree"></param>
        /// <returns>returns the visible tree items</returns>
        private IEnumerable<RVTreeViewItem> GetExpandedTreeViewItems(ItemsControl tree)
        {
            for (int i = 0; i < tree.Items.Count; ++i)
            {
                // ContainerFromIndex returns null for items with no generated container yet, for
                // example ones not realized by virtualization; those are skipped along with their
                // children.
                var item = (RVTreeViewItem)tree.ItemContainerGenerator.ContainerFromIndex(i);
                if (item == null)
                {
                    continue;
                }
                yield return item;
                
                // Children of a collapsed node are never visited, so their selection state stays
                // as it was.
                if (!item.IsExpanded)
                {
                    continue;
                }
                foreach (var child in GetExpandedTreeViewItems(item))
                {
                    yield return child;
                }
            }
        }



        #endregion



        /// <summary>
        /// The parts are fetched before events are attached, because AttachEvents reads those
        /// properties. ChangeBackGround is called without a null check, so the template must supply
        /// PART_LeftView as an RVPlaylistUserControl.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            GetTemplatedChildren();
            AttachEvents();
            LeftView.ChangeBackGround();
        }

        #region Helpers
        /// <summary>
        /// Each lookup uses "as", so a part that is absent or of another type yields null rather
        /// than an exception.
        /// </summary>
        private void GetTemplatedChildren()
        {
            RightView = GetTemplateChild(RightViewName) as RVAudioLibrary;
            LeftView = GetTemplateChild(LeftViewName) as RVPlaylistUserControl;
            ViewSplitter = GetTemplateChild(ViewSplitterName) as RVGridSplitter;
            ExpanderButton = GetTemplateChild(ExpanderButtonName) as ToggleButton;
            Container = GetTemplateChild(ContainerName) as Grid;
            PlayButton = GetTemplateChild(PlayButtonName) as ToggleButton;
            ProgressDisplay = GetTemplateChild(ProgressName) as Slider;
            AudioMeters = GetTemplateChild(AudioMetersName) as Canvas;
        }

        /// <summary>
        /// Runs on every template application. Optional parts are null-checked here, but many later
        /// handlers use RightView, LeftView, PlayButton and ProgressDisplay directly.
        /// </summary>
        private void AttachEvents()
        {
            Unloaded += RVAudioBin_Unloaded;
            Loaded += RVAudioBin_Loaded;

            if (ExpanderButton != null)
            {
                ExpanderButton.Checked += ExpanderButton_Checked;
                ExpanderButton.Unchecked += ExpanderButton_Unchecked;
            }
            if (LeftView != null)
            {
                LeftView.SelectedPlaylistItemChanged += LeftView_SelectedItemChanged;
                LeftView.addFolderData += LeftView_AddFolderData;
                // The left tree is shown with a white background, black text and a gray
                // group-folder icon from this assembly's resources.
                LeftView.PlaylistBackgroundColor = Brushes.White;
                LeftView.PlaylistTextColor = Brushes.Black;
                LeftView.GroupFolderIcon = new Uri("/ProPresenter.UI.Plugin;component/Images/RVIcon_GroupFolder_Gray.png", UriKind.Relative);
            }
            if (RightView != null)
            {
                RightView.ContextMenuOpening += ContextMenu_ContextMenuOpening;
                RightView.ActiveItemChanging += RightView_ActiveItemChanging;
                RightView.PreviewMouseDown += RightView_PreviewMouseDown;

            }
            if (PlayButton != null)
            {
                this.PlayButton.Click += PlayButton_Clicked;
            }
            if (ProgressDisplay != null)
            {
                ProgressDisplay.PreviewMouseLeftButtonDown += ProgressDisplay_PreviewMouseLeftButtonDown;
                ProgressDisplay.PreviewMouseLeftButtonUp += ProgressDisplay_PreviewMouseLeftButtonUp;
                ProgressDisplay.PreviewMouseMove += ProgressDisplay_PreviewMouseMove;
                ProgressDisplay.MouseLeave += ProgressDisplay_MouseLeave;
            }


            // View model notifications are hooked only if the DataContext is already an
            // RVAudioBinViewModel when the template is applied; a DataContext assigned later is
            // not subscribed here.
            if (DataContext != null && DataContext is RVAudioBinViewModel)
            {
                (DataContext as RVAudioBinViewModel).PropertyChanged += RVAudioBin_PropertyChanged;
                (DataContext as RVAudioBinViewModel).NotifyUI += RVAudioBin_NotifyUI;
            }

            // The manager is a shared instance, so this control holds a subscription on it;
            // Unloaded removes it and Loaded removes then re-adds it.
            RVAudioManager manager = RVAudioManager.GetInstance();
            manager.CurrentTrackNextTrigger += CurrentTrackNextTrigger;
        }

        /// <summary>
        /// Runs when the audio manager signals the current track should move on. This only acts for
        /// Next cues: it finds the list entry holding the same cue ID and activates the entry
        /// after it, wrapping from the last entry to the first. For example, with 4 items and the
        /// cue at index 3, index becomes 0.
        /// </summary>
        private void CurrentTrackNextTrigger(RVMediaCue cue)
        {
            if (cue.Mode == RVMediaPlayMode.Next)
            {
                // The search and the next-item lookup both read the displayed Items collection, so
                // with sorting active "next" follows the sorted order on screen.
                for (int index = 0; index < this.RightView.AudioLibraryList.Items.Count; index++)
                {
                    RVMediaPlaylistItem media = this.RightView.AudioLibraryList.Items[index] as RVMediaPlaylistItem;
                    if (media != null)
                    {
                        if (media.MediaCueItem != null && (media.MediaCueItem).CueID == (cue).CueID)
                        {
                            // Wrap rule: on the last item the index goes back to 0; otherwise it
                            // advances by one.
                            if (index >= this.RightView.AudioLibraryList.Items.Count - 1)
                            {
                                index = 0;
                            }
                            else
                            {
                                index++;
                            }

                            // Without an audio bin view model there is nowhere to set ActiveAudio,
                            // so the scan stops.
                            RVAudioBinViewModel viewModel2 = base.DataContext as RVAudioBinViewModel;
                            if (viewModel2 == null)
                                break;

                            media = this.RightView.AudioLibraryList.Items[index] as RVMediaPlaylistItem;
                            if (media == null)
                                break;

                            // The typed foreach casts every item, so this assumes the list holds
                            // only RVMediaPlaylistItem objects. Exactly the chosen item ends up
                            // selected.
                            foreach (RVMediaPlaylistItem item in this.RightView.AudioLibraryList.Items)
                            {
                                if (item != media)
                                {
                                    item.IsSelected = false;
                                }
                                else
                                {
                                    item.IsSelected = true;
                                }
                            }

                            // Assigning ActiveAudio is what hands the track to the view model for
                            // playback.
                            viewModel2.ActiveAudio = media;

                            // The loop variable was changed above, so this break also keeps the
                            // for loop from resuming at the altered index.
                            break;
                        }
                    }
                }
            }            
        }

        /// <summary>
        /// Detaching from the shared manager stops the trigger from reaching an unloaded control.
        /// The view model is disposed here, so a control that is loaded again works with a disposed
        /// view model unless the DataContext is replaced.
        /// </summary>
        private void RVAudioBin_Unloaded(object sender, RoutedEventArgs e)
        {
            RVAudioManager.GetInstance().CurrentTrackNextTrigger -= CurrentTrackNextTrigger;
            RVAudioBinViewModel viewModel = DataContext as RVAudioBinViewModel;
            if (viewModel == null) return;
            viewModel.Dispose();
        }

        /// <summary>
        /// Moves focus to the right view on a press unless the selected row is being edited inline,
        /// which would otherwise lose focus. With focus there, SetSelectionForAll acts on the right
        /// list.
        /// </summary>
        private void RightView_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            RVListBoxItem item = RightView.AudioLibraryList.ItemContainerGenerator.ContainerFromItem(RightView.AudioLibraryList.SelectedItem) as RVListBoxItem;
            if (item != null)
            {
                if (!RightView.IsEditingItem(item))
                {
                    RightView.Focus();
                }
            }
        }

        /// <summary>
        /// Marking the event handled stops the right view's context menu from opening.
        /// </summary>
        private void ContextMenu_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Copies the grid's ColumnsToHide into the view model. The sender must be an RVDataGrid
        /// and the DataContext an RVAudioBinViewModel, since both are used without null checks.
        /// </summary>
        private void OnColumnToHideDataChanged(object sender, EventArgs e)
        {
            RVDataGrid dataGrid = sender as RVDataGrid;
            RVAudioBinViewModel viewModel = DataContext as RVAudioBinViewModel;
            viewModel.ColumnToHideData = dataGrid.ColumnsToHide;
        }

        // Update the UI with the current status.
        private void RVAudioBin_NotifyUI(bool isActive)
        {
            SetActivationStateForRenderer(isActive);
        }

        /// <summary>
        /// Activation path for list clicks, the select-item command and the program. Besides
        /// setting ActiveAudio, it turns the play toggle on and checks it unless the cue's
        /// AudioType is AUDIO_IN_OUT, and it always enables the slider. MediaCueItem is
        /// dereferenced, so an active item must carry a cue.
        /// </summary>
        void RightView_ActiveItemChanging(object activeItem)
        {
            RVAudioBinViewModel viewModel = DataContext as RVAudioBinViewModel;
            if (viewModel != null && activeItem is RVMediaPlaylistItem)
            {
                viewModel.ActiveAudio = activeItem as RVMediaPlaylistItem;
                if (PlayButton.IsEnabled == false && (activeItem as RVMediaPlaylistItem).MediaCueItem.AudioType != AudioType.AUDIO_IN_OUT)
                {
                    PlayButton.IsEnabled = true;
                }
                if (PlayButton.IsChecked == false && (activeItem as RVMediaPlaylistItem).MediaCueItem.AudioType != AudioType.AUDIO_IN_OUT)
                {
                    PlayButton.IsChecked = true;
                }
                if (ProgressDisplay.IsEnabled == false)
                {
                    ProgressDisplay.IsEnabled = true;
                }
            }
        }
        #endregion

        #region UI Events
        /// <summary>
        /// Enabled and checked always move together here. Called with false from Loaded and with
        /// the view model's value from NotifyUI.
        /// </summary>
        public void SetActivationStateForRenderer(bool isActive)
        {
            PlayButton.IsEnabled = isActive;
            PlayButton.IsChecked = isActive;
            ProgressDisplay.IsEnabled = isActive;
        }
        #region Progress slider events
        /// <summary>
        /// With the button still held when the pointer leaves, the slider captures the mouse so the
        /// drag keeps sending move and button-up events from outside its bounds.
        /// </summary>
        private void ProgressDisplay_MouseLeave(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                ProgressDisplay.CaptureMouse();
            }
        }

        /// <summary>
        /// While dragging with the button held, each move pauses playback and seeks to the
        /// pointer's percentage along the slider.
        /// </summary>
        private void ProgressDisplay_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                Point p = e.GetPosition(sender as IInputElement);
                RVAudioBinViewModel viewModel = DataContext as RVAudioBinViewModel;
                if (viewModel != null)
                {
                    viewModel.PauseAudio();
                    viewModel.SetCurrentAudioPosition(GetPositionFromPoint(p));
                }
            }
        }

        /// <summary>
        /// Releases the capture taken on leave. If the view model reports PlayState false, playback
        /// resumes, so a seek ends with audio playing.
        /// </summary>
        private void ProgressDisplay_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ProgressDisplay.ReleaseMouseCapture();
            RVAudioBinViewModel viewModel = DataContext as RVAudioBinViewModel;
            if (viewModel != null)
            {
                if (viewModel.PlayState == false)
                {
                    viewModel.PlayAudio();
                }
            }
        }

        private void ProgressDisplay_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Point p = e.GetPosition(sender as IInputElement);
            RVAudioBinViewModel viewModel = DataContext as RVAudioBinViewModel;
            if (viewModel != null)
            {
                viewModel.PauseAudio();
                viewModel.SetCurrentAudioPosition(GetPositionFromPoint(p));
            }
        }

        /// <summary>
        /// The preview event runs before the slider handles the click itself, so playback is paused
        /// and the position set from the click point first.
        /// </summary>
        void ProgressDisplay_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Point p = e.GetPosition(sender as IInputElement);
            RVAudioBinViewModel viewModel = DataContext as RVAudioBinViewModel;
            if (viewModel != null)
            {
                viewModel.PauseAudio();
                viewModel.SetCurrentAudioPosition(GetPositionFromPoint(p));
            }
        }

        /// <summary>
        /// Maps a pointer X to a 0 to 100 percentage of the slider's rendered width. For a width of
        /// 200, X=50 gives 25, X=-10 gives 0, and X=250 gives 125, clamped to 100. Without a slider
        /// the result is 0.
        /// </summary>
        private double GetPositionFromPoint(Point point)
        {
            double newPosition = 0;
            if (ProgressDisplay != null)
            {
                newPosition = (point.X / ProgressDisplay.ActualWidth) * 100;
                if (newPosition < 0)
                {
                    newPosition = 0;
                }
                if (newPosition > 100)
                {
                    newPosition = 100;
                }
            }
            return newPosition;
        }

        #endregion
        /// <summary>
        /// ToggleButton flips IsChecked before Click is raised, so the value read here is the new
        /// state: unchecked pauses and checked plays. A null (indeterminate) state does nothing.
        /// The DataContext must be an RVAudioBinViewModel.
        /// </summary>
        private void PlayButton_Clicked(object sender, RoutedEventArgs e)
        {
            if (PlayButton.IsChecked != null)
            {
                if (!(bool)PlayButton.IsChecked)
                {
                    (DataContext as RVAudioBinViewModel).PauseAudio();
                }
                else
                {
                    (DataContext as RVAudioBinViewModel).PlayAudio();
                }
            }
        }
        #region UI Events



        #region WIPMain events
        private void RVAudioBin_Loaded(object sender, RoutedEventArgs e)
        {
            AddAudioMetersVisuals(); // note: AddAudioMetersVisuals must be executed before anything else

            // The left view is made focusable so SetSelectionForAll can find it focused.
            LeftView.Focusable = true;
            // Playback controls start disabled and checked off until an item is activated or the
            // view model reports activity.
            SetActivationStateForRenderer(false);
            BindCommand();

            // Removing before adding leaves one subscription even when Loaded fires more than
            // once, and restores the one removed by Unloaded.
            RVAudioManager.GetInstance().CurrentTrackNextTrigger -= CurrentTrackNextTrigger;
            RVAudioManager.GetInstance().CurrentTrackNextTrigger += CurrentTrackNextTrigger;

            if (DataContext != null && DataContext is RVAudioBinViewModel)
            {
                RVAudioBinViewModel viewModel = DataContext as RVAudioBinViewModel;
                // Hooked here on Loaded rather than in AttachEvents, so it follows the DataContext
                // present at load time.
                viewModel.ShuffleAudioCheck += ShuffleAudioCheck;
            }
        }

        /// <summary>
        /// invoked by VM when an audio is about to end to check if suffle is enabled and next audio needs to be fired
        /// </summary>
        private void ShuffleAudioCheck()
        {
            // With shuffle off in the shared manager, the view model's own end-of-track handling
            // proceeds untouched.
            if (!RVAudioManager.GetInstance().IsShuffleEnabled)
                return;
            
            RVAudioBinViewModel viewModel = DataContext as RVAudioBinViewModel;
            // Candidates are continuous audio cues longer than twice the transition duration plus
            // one, compared against seconds. With a 2-second transition, a cue must run longer
            // than 5 seconds, and a cue of exactly 5 seconds is excluded.
            List<RVMediaPlaylistItem> audioMedias = RightView.Playlist.PlaylistItems
                                                        .Where(item =>
                                                        {
                                                            RVMediaPlaylistItem audio = item as RVMediaPlaylistItem;
                                                            if (audio == null)
                                                                return false;

                                                            if (audio.MediaCueItem != null &&
                                                                audio.MediaCueItem.IsAudio &&
                                                                audio.MediaCueItem.AudioType == AudioType.CONTINUOUS)
                                                            {
                                                                if (audio.MediaCueItem.Duration.TotalSeconds <= (viewModel.TransitionData.Duration * 2) + 1)
                                                                    return false;
                                                                else
                                                                    return true;
                                                            }

                                                            return false;
                                                        })
                                                        .Cast<RVMediaPlaylistItem>()
                                                        .ToList();
            // With no eligible track, nothing is selected or activated.
            if (audioMedias.Count == 0)
                return;

            // shuffle
            Random rand = new Random();
            // Next() is non-negative, so the modulo gives 0 to Count-1. For 4 candidates a draw of
            // 10 picks index 2. The current track is not excluded and may be picked again.
            int newAudioIndex = rand.Next() % audioMedias.Count;
            RVMediaPlaylistItem selectedMedia = audioMedias[newAudioIndex];

            // Only the candidate items have their selection changed; other items in the playlist
            // keep theirs.
            foreach (RVMediaPlaylistItem item in audioMedias)
            {
                if (item != selectedMedia)
                {
                    item.IsSelected = false;
                }
                else
                {
                    item.IsSelected = true;
                }
            }

            viewModel.ActiveAudio = selectedMedia;
        }

        /// <summary>
        /// Guards AddAudioMetersVisuals so repeated Loaded events do not add the rectangles a
        /// second time.
        /// </summary>
        private bool _initializedAudioMeters = false;
        /// <summary>
        /// The filled bars show average power and the outlined bars show peak power, one of each
        /// per channel. RefreshAudioMeters sets only their widths.
        /// </summary>
        private Rectangle _meterActiveL = null;
        private Rectangle _meterActiveR = null;
        private Rectangle _meterPeakL = null;
        private Rectangle _meterPeakR = null;
        /// <summary>
        /// Splits the canvas into two rows of half its height: the top row holds channel 0 and the
        /// bottom row channel 1. Each row gets a gray outline at z 0, a filled average bar at z 1
        /// and a peak outline at z 2, so the peak stays visible over the fill. Sizes come from
        /// ActualWidth and ActualHeight at this moment: a 120 by 20 canvas gives rows 10 high, with
        /// the second row at top 10. Later resizes do not change these sizes. The AudioMeters part
        /// must exist.
        /// </summary>
        private void AddAudioMetersVisuals()
        {
            if (_initializedAudioMeters)
                return;

            double audioMetersWidth = AudioMeters.ActualWidth;
            double individualMeterHeight = AudioMeters.ActualHeight / 2;

            Rectangle meterBackgroundBG = new Rectangle();
            meterBackgroundBG.Width = audioMetersWidth;
            meterBackgroundBG.Height = individualMeterHeight;
            meterBackgroundBG.Stroke = new SolidColorBrush(Color.FromArgb(255, 96, 96, 96));
            meterBackgroundBG.StrokeThickness = 1;
            meterBackgroundBG.Fill = Brushes.Transparent;
            Canvas.SetLeft(meterBackgroundBG, 0);
            Canvas.SetTop(meterBackgroundBG, 0);
            System.Windows.Controls.Panel.SetZIndex(meterBackgroundBG, 0);
            AudioMeters.Children.Add(meterBackgroundBG);

            Rectangle meterBackgroundTop = new Rectangle();
            meterBackgroundTop.Width = audioMetersWidth;
            meterBackgroundTop.Height = individualMeterHeight;
            meterBackgroundTop.Stroke = new SolidColorBrush(Color.FromArgb(255, 96, 96, 96));
            meterBackgroundTop.StrokeThickness = 1;
            meterBackgroundTop.Fill = Brushes.Transparent;
            Canvas.SetLeft(meterBackgroundTop, 0);
            Canvas.SetTop(meterBackgroundTop, individualMeterHeight);
            System.Windows.Controls.Panel.SetZIndex(meterBackgroundTop, 0);
            AudioMeters.Children.Add(meterBackgroundTop);

            _meterPeakL = new Rectangle();
            // Bars start at zero width and show nothing until a refresh supplies powers.
            _meterPeakL.Width = 0;
            _meterPeakL.Height = individualMeterHeight - 0;
            _meterPeakL.Stroke = new SolidColorBrush(Color.FromArgb(255, 144, 144, 144));
            _meterPeakL.StrokeThickness = 1;
            _meterPeakL.Fill = Brushes.Transparent;
            Canvas.SetLeft(_meterPeakL, 0);
            Canvas.SetTop(_meterPeakL, 0);
            System.Windows.Controls.Panel.SetZIndex(_meterPeakL, 2);
            AudioMeters.Children.Add(_meterPeakL);

            _meterPeakR = new Rectangle();
            _meterPeakR.Width = 0;
            _meterPeakR.Height = individualMeterHeight - 0;
            _meterPeakR.Stroke = new SolidColorBrush(Color.FromArgb(255, 144, 144, 144));
            _meterPeakR.StrokeThickness = 1;
            _meterPeakR.Fill = Brushes.Transparent;
            Canvas.SetLeft(_meterPeakR, 0);
            Canvas.SetTop(_meterPeakR, individualMeterHeight);
            System.Windows.Controls.Panel.SetZIndex(_meterPeakR, 2);
            AudioMeters.Children.Add(_meterPeakR);

            _meterActiveL = new Rectangle();
            _meterActiveL.Width = 0;
            _meterActiveL.Height = individualMeterHeight - 0;
            _meterActiveL.Stroke = new SolidColorBrush(Color.FromArgb(255, 106, 106, 106));
            _meterActiveL.StrokeThickness = 0;
            _meterActiveL.Fill = new SolidColorBrush(Color.FromArgb(255, 106, 106, 106));
            Canvas.SetLeft(_meterActiveL, 0);
            Canvas.SetTop(_meterActiveL, 0);
            System.Windows.Controls.Panel.SetZIndex(_meterActiveL, 1);
            AudioMeters.Children.Add(_meterActiveL);

            _meterActiveR = new Rectangle();
            _meterActiveR.Width = 0;
            _meterActiveR.Height = individualMeterHeight - 0;
            _meterActiveR.Stroke = new SolidColorBrush(Color.FromArgb(255, 106, 106, 106));
            _meterActiveR.StrokeThickness = 0;
            _meterActiveR.Fill = new SolidColorBrush(Color.FromArgb(255, 106, 106, 106));
            Canvas.SetLeft(_meterActiveR, 0);
            Canvas.SetTop(_meterActiveR, individualMeterHeight);
            System.Windows.Controls.Panel.SetZIndex(_meterActiveR, 1);
            AudioMeters.Children.Add(_meterActiveR);

            _initializedAudioMeters = true;
        }

        /// <summary>
        /// Scales each power by the canvas's Width property: an average of 0.5 on a width of 120
        /// gives a 60-unit bar. Index 0 drives the top row and index 1 the bottom. When stopped, or
        /// when either array is missing or shorter than two, all four bars collapse to zero.
        /// </summary>
        private void RefreshAudioMeters()
        {
            if (!_initializedAudioMeters)
                return;

            RVAudioBinViewModel viewModel = DataContext as RVAudioBinViewModel;
            if (viewModel == null)
                return;

            if (viewModel.CurrentAudioState != VideoState.Stopped &&
                viewModel.MeterAvgPowers != null && viewModel.MeterPeakPowers != null &&
                viewModel.MeterAvgPowers.Length >= 2 && viewModel.MeterPeakPowers.Length >= 2)
            {
                double maxAvailWidth = AudioMeters.Width;
                _meterActiveL.Width = viewModel.MeterAvgPowers[0] * maxAvailWidth;
                _meterActiveR.Width = viewModel.MeterAvgPowers[1] * maxAvailWidth;
                _meterPeakL.Width = viewModel.MeterPeakPowers[0] * maxAvailWidth;
                _meterPeakR.Width = viewModel.MeterPeakPowers[1] * maxAvailWidth;
            }
            else
            {
                _meterActiveL.Width = 0;
                _meterActiveR.Width = 0;
                _meterPeakL.Width = 0;
                _meterPeakR.Width = 0;
            }
        }

        /// <summary>
        /// Dispatches on property-name strings, which must match exactly the names the view model
        /// raises. Any other name is ignored.
        /// </summary>
        private void RVAudioBin_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // The view model raises this name when new meter powers are available.
                case "AudioMeters":
                {
                    RefreshAudioMeters();
                    return;
                }
                case "CurrentAudioState":
                {
                    //
                    // if audio state is Stopped, set all extra UI state back to normal
                    //
                    RVAudioBinViewModel viewModel = DataContext as RVAudioBinViewModel;
                    // Stopped disables both controls; they are re-enabled only through item
                    // activation or a NotifyUI call.
                    if (viewModel != null && viewModel.CurrentAudioState == VideoState.Stopped)
                    {
                        PlayButton.IsEnabled = false;
                        ProgressDisplay.IsEnabled = false;
                    }
                    return;
                }
                case "AudioCompleted":
                {
                    RVAudioBinViewModel viewModel = DataContext as RVAudioBinViewModel;
                    if (viewModel != null)
                    {
                        int index = -1;
                        #region Play Next after functionality
                        // On completion, a Next cue looks up its own position by cue equality
                        // and computes the next index with wraparound. A Stop cue clears the
                        // loaded audio instead.
                        if (viewModel.CurrentAudioState == VideoState.Complete)
                        {
                            // Only completion of an RVMediaPlaylistItem with a cue is handled;
                            // otherwise only the button-state checks below run.
                            RVMediaPlaylistItem item = viewModel.ActiveAudio as RVMediaPlaylistItem;

                            if (item != null && item.MediaCueItem != null)
                            {
                                if (item.MediaCueItem.Mode == RVMediaPlayMode.Next)
                                {
                                    // The typed loop casts every playlist item and compares cues
                                    // with Equals, taking the first match's position.
                                    foreach (RVMediaPlaylistItem current in RightView.Playlist.PlaylistItems)
                                    {
                                        RVMediaCue cue = current.MediaCueItem;
                                        if (cue.Equals(item.MediaCueItem))
                                        {
                                            index = RightView.Playlist.PlaylistItems.IndexOf(current);
                                            break;
                                        }
                                    }

                                    // Wrap example: with 5 items and a match at 4, the index
                                    // becomes 0. With no match the index stays -1, and -1 + 1
                                    // gives 0 as well.
                                    if (index + 1 == RightView.Playlist.PlaylistItems.Count)
                                    {
                                        index = 0;
                                    }
                                    else
                                    {
                                        index += 1;
                                    }

                                    RVAudioBinViewModel newViewModel = DataContext as RVAudioBinViewModel;
                                    if (newViewModel != null)
                                    {
                                        // Setting Initialize makes the check below leave the play
                                        // toggle checked.
                                        viewModel.CurrentAudioState = VideoState.Initialize;
                                    }
                                }
                                else if (item.MediaCueItem.Mode == RVMediaPlayMode.Stop)
                                {
                                    // A Stop cue clears the view model's loaded audio once the
                                    // track finishes.
                                    viewModel.ClearAudioData();
                                }
                            }
                        }
                        #endregion

                        // The button state follows the audio state after completion handling,
                        // including the Initialize set just above.
                        if (viewModel.CurrentAudioState == VideoState.Running || viewModel.CurrentAudioState == VideoState.Stopped)
                        {
                            // Running or Stopped after completion handling leaves the play toggle
                            // unchecked.
                            PlayButton.IsChecked = false;
                        }

                        if (viewModel.CurrentAudioState == VideoState.Initialize)
                        {
                            PlayButton.IsChecked = true;
                        }
                    }
                    return;
                }
                default:
                    return;
            }
        }

        private void OnPlaylistItemsChanged(object sender, EventArgs e)
        {
            if (this.LeftView != null)
            {
                this.UpdateViewModel();
            }
        }

        /// <summary>
        /// Handles only a non-null selection. Only the first selected playlist is shown, and an
        /// empty selection clears the right view's playlist. The steps are: set the playlist, bind
        /// the list to its items, refresh the count text and library view model, update the count
        /// string, then sort.
        /// </summary>
        private void LeftView_SelectedItemChanged(object sender, EventArgs e)
        {
            SelectedPlaylistChangedEventArgs selectionArgs = e as SelectedPlaylistChangedEventArgs;
            if (selectionArgs != null && selectionArgs.NewValue != null)
            {
                var visualSettings = RVProPresenterVisualSettings.GetInstance();

                List<RVPlaylist> selectedPlaylists = selectionArgs.NewValue;
                if (selectedPlaylists.Count > 0)
                {
                    RightView.Playlist = selectedPlaylists[0];
                    this.RightView.AudioLibraryList.ItemsSource = RightView.Playlist.PlaylistItems;
                    this.RightView.UpdateItemCountText();
                    this.RightView.InitializeAudioLibraryViewModel();

                    
                    this.UpdateViewModel();
                    
                    // The list's ItemsSource is this same collection, so its default view is the
                    // one on screen and the sort applies to the displayed rows.
                    ICollectionView view = CollectionViewSource.GetDefaultView(this.RightView.Playlist.PlaylistItems);
                    view.SortDescriptions.Clear();
                    string sort_set = "";
                    // Name, Duration and Artist sort by that property in the globally stored
                    // direction. Unknown modes fall into the Name case. Manually adds no sort, so
                    // items show in collection order.
                    switch (RightView.SortMode)
                    {
                        case RVAudioLibrarySortMode.Name:
                        default:
                            sort_set = "Name";
                            view.SortDescriptions.Add(new SortDescription(sort_set, visualSettings.AudioBinSortingDirection));
                            break;
                        case RVAudioLibrarySortMode.Duration:
                            sort_set = "Duration";
                            view.SortDescriptions.Add(new SortDescription(sort_set, visualSettings.AudioBinSortingDirection));
                            break;
                        case RVAudioLibrarySortMode.Artist:
                            sort_set = "Artist";
                            view.SortDescriptions.Add(new SortDescription(sort_set, visualSettings.AudioBinSortingDirection));
                            break;
                        case RVAudioLibrarySortMode.Manually:
                            break;
                    }
                    view.Refresh();
                }
                else
                {
                    RightView.Playlist = null;
                }
            }
        }
        /// <summary>
        /// Accepts either a folder, where matching files are gathered by RVHelper, or a single file
        /// whose extension is in the filter and which is not hidden. A file named "Song.MP3" yields
        /// ".mp3", which matches "*.mp3" after lowercasing. Other paths add nothing.
        /// </summary>
        private void LeftView_AddFolderData(string path, RVPlaylist targetPlaylist)
        {

            string mediaFilter = "*.ra;*.ram;*.au;*.caf;*.aac;*.aif;*.aifc;*.aiff;*.iff;*.m4a;*.mid;*.midi;*.mp3;*.mpa;*.wav;*.m4p;*.wma";
            mediaFilter = mediaFilter.ToLower();
            List<string> fileNames = new List<string>();

            if (Directory.Exists(path))
            {
                fileNames = RVHelper.GetMatchedFiles(path, mediaFilter);
            }
            else
            {
                string extension = System.IO.Path.GetExtension(path);
                if (!string.IsNullOrEmpty(extension) && mediaFilter.Split(';').Contains("*" + extension.ToLower()))
                {
                    FileInfo fileInfo = new FileInfo(path);

                    // ignore hidden files
                    if ((fileInfo.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                    {
                        fileNames.Add(path);
                    }
                }
            }

            if (fileNames.Count > 0)
            {
                // The new thread only posts the import to the dispatcher at Background priority;
                // ImportAudioCollection itself runs on the UI thread with its own copy of the file
                // list.
                ThreadStart threadDelegate = new ThreadStart(() => this.Dispatcher.BeginInvoke(new Action<List<string>, RVPlaylist>(this.RightView.ImportAudioCollection), DispatcherPriority.Background, new List<string>(fileNames), targetPlaylist));
                new Thread(threadDelegate).Start();
            }
        }

        /// <summary>
        /// Writes, for example, "Contains 12 items " (with the trailing space) for a 12-item
        /// playlist. RightView.Playlist must be non-null here.
        /// </summary>
        private void UpdateViewModel()
        {
            var viewModel = DataContext as RVAudioBinViewModel;
            if (viewModel != null)
            {
                viewModel.ItemsCountString = "Contains " + RightView.Playlist.PlaylistItems.Count + " items ";
            }
        }

        #endregion

        #region WIPMain, needs modification

        /// <summary>
        /// Collapses the left column. The current width is saved as a pixel GridLength through
        /// GridLengthConverter, and MinWidth is dropped to 0 first so the zero-star width can
        /// actually collapse it.
        /// </summary>
        private void ExpanderButton_Checked(object sender, RoutedEventArgs e)
        {
            this.LeftWidth = this.LeftView.ActualWidth;
            GridLengthConverter gridLengthConverter = new GridLengthConverter();
            this.LeftColumn = (GridLength)gridLengthConverter.ConvertFrom(this.LeftView.ActualWidth);
            Container.ColumnDefinitions[0].MinWidth = 0;
            Container.ColumnDefinitions[0].Width = new GridLength(0, GridUnitType.Star);
        }

        /// <summary>
        /// Restores the width saved on collapse and reinstates a 100-pixel minimum for the left
        /// column.
        /// </summary>
        private void ExpanderButton_Unchecked(object sender, RoutedEventArgs e)
        {
            Container.ColumnDefinitions[0].Width = this.LeftColumn;
            Container.ColumnDefinitions[0].MinWidth = 100;
        }
        #endregion
        #endregion
        #endregion

        #region Common Functions

        /// <summary>
        /// Compares the requested sortType with the view model's SelectedSortMethodId. Method 2
        /// (Artist) uses a natural-order custom comparer; the others sort by the matching sortBy
        /// property. Repeating the current method flips the direction, except method 0 (Name),
        /// which is always Ascending. For example, requesting 3 while 3 is selected goes Ascending
        /// to Descending, then back again.
        /// </summary>
        private void DoSort(int sortType)
        {
            string[] sortBy = new string[]
            {
            "Name",
            "Index",
            "Artist",
            "Duration",
            };
            RVMediaBinViewModel viewModel = DataContext as RVMediaBinViewModel;

            if (this.RightView != null && this.RightView.Playlist != null)
            {
                var view = CollectionViewSource.GetDefaultView(this.RightView.Playlist.PlaylistItems) as System.Windows.Data.ListCollectionView;
                var index = viewModel.SelectedSortMethodId;
                switch (index)
                {
					case 2:
						if (sortType == index)
						{
							if (this._sordirection == ListSortDirection.Ascending)
							{
								this._sordirection = ListSortDirection.Descending;
							}
							else
							{
								this._sordirection = ListSortDirection.Ascending;
							}
						}
						else
						{
							this._sordirection = ListSortDirection.Ascending;
						}

						// The Artist case drops property sort descriptions and relies only on
						// RVSortNaturally with the current direction.
						view.SortDescriptions.Clear();
						view.CustomSort = new RVSortNaturally(_sordirection);
						break;
					default:
                        if (sortType == index && index != 0)
                        {
                            if(this._sordirection == ListSortDirection.Ascending)
                            {
                                this._sordirection = ListSortDirection.Descending;
                            }
                            else
                            {
                                this._sordirection = ListSortDirection.Ascending;
                            }
                        }
                        else
                        {
                            this._sordirection = ListSortDirection.Ascending;
                        }

                        view.SortDescriptions.Clear();
                        // SelectedSortMethodId indexes sortBy directly, so 0 to 3 map to Name,
                        // Index, Artist and Duration.
                        view.SortDescriptions.Add(new SortDescription(sortBy[index], this._sordirection));
                        break;
                }
                // Set only when a playlist view exists to sort.
                this.hassortchanged = true;
            }
            // Runs even when no sort was applied, so RightView must already be set.
            RightView.UpdateItemCountText();
        }
        
        #endregion
    }
}
