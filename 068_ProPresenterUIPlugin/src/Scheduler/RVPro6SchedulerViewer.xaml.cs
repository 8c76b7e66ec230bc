/*
 * Hosts the dockable schedules panel and hands out one shared instance through GetInstance. The
 * constructor restores saved bounds and dock state from the visual settings singleton, binds to
 * the shared scheduler view model and asks it to refresh events and playlists. Every edit to the
 * event list goes straight to the view model's Events collection and is followed by
 * RVScheduleManager.NotifyEventModified. The dock, move and resize overrides write the panel's
 * state back to the visual settings, which is where Initialize reads it on the next start.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Plugin.Scheduler;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Plugin.ViewModel;
using System;
using System.ComponentModel;
using System.Linq;
using System.Printing;
using System.Windows;
using System.Windows.Input;


namespace ProPresenter.UI.Plugin.Scheduler
{
    /// <summary>
    /// RVPro6SchedulerViewer is a true singleton UI control for the schedules window
    /// </summary>
    public partial class RVPro6SchedulerViewer : ProPresenter.UI.Tools.DockUndockControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Assigned only by GetInstance. The constructor is public, though, so instances made
        /// directly are not stored here.
        /// </summary>
        private static RVPro6SchedulerViewer _instance = null;

        /// <summary>
        /// A field initializer runs before the constructor body, so this is already set when
        /// Initialize assigns it as the DataContext.
        /// </summary>
        private RVPro6SchedulerViewModel _viewmodel = RVPro6SchedulerViewModel.GetInstance();

        public RVPro6SchedulerViewer()
        {
            InitializeComponent();
            this.Initialize();
            // kick off a check for new playlists and events
            _viewmodel.UpdateEventsAndPlaylists();
            this.AttachEvents();
        }

        /// <summary>
        /// The first call creates the viewer, which runs the constructor's refresh. Later calls
        /// return that same object.
        /// </summary>
        public static RVPro6SchedulerViewer GetInstance()
        {
            if (_instance == null)
                _instance = new RVPro6SchedulerViewer();

            return _instance;
        }

        private void Initialize()
        {
            // initialize to the size and position from the saved visual settings
            RVProPresenterVisualSettings vsmanager = RVProPresenterVisualSettings.GetInstance();
            // Rect.Empty means no bounds were saved. In that case the XAML defaults stay, and the
            // saved dock state is ignored as well.
            if (vsmanager.SchedulerWindowBounds != Rect.Empty)
            {
                this.Left = vsmanager.SchedulerWindowBounds.X;
                this.Top = vsmanager.SchedulerWindowBounds.Y;

                this.ControlWidth = vsmanager.SchedulerWindowBounds.Width;
                this.ControlHeight = vsmanager.SchedulerWindowBounds.Height;

                this.IsDocked = vsmanager.SchedulerWindowDocked;
            }

            this.DataContext = _viewmodel;

        }

        private void AttachEvents()
        {

        }
        #region Titlebar Event Handlers
        private void ActiveSchedulerToolbar_CrossButtonClick(object sender, EventArgs e)
        {
            this.ToggleVisibility();
        }

        private void TitlebarTextBlock_MouseMove(object sender, MouseEventArgs e)
        {
            // if left button is pressed, don't process this as a window move event
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                e.Handled = true;
            }
        }

        #endregion Titlebar Event Handlers

        #region Event Handlers

        /// <summary>
        /// When the delete key is pressed we will delete the selected entry
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventsListBox_KeyDown(object sender, KeyEventArgs e)
        {
            RVPlaylistEvent schedule;
            // Delete removes the selected event. Any other key still calls NotifyEventModified.
            switch (e.Key)
            {
                case Key.Delete:
                    schedule = EventsListBox.SelectedItem as RVPlaylistEvent;
                    if (schedule != null)
                    {
                        // Parent is cleared even when the event was not found in the collection.
                        if (_viewmodel.Events.Contains(schedule))
                        {
                            _viewmodel.Events.Remove(schedule);
                        }
                        schedule.Parent = null;
                        RVScheduleManager.GetInstance().NotifyEventModified();
                    }
                    break;
                default:
                    RVScheduleManager.GetInstance().NotifyEventModified();
                    break;
            }
        }


        private void AddPlaylistScheduleButton_Click(object sender, RoutedEventArgs e)
        {
            AddDefaultEvent();
        }

        /// <summary>
        /// Add a default event
        /// </summary>
        public void AddDefaultEvent()
        {
            // The event starts with the defaults set by its own constructor. Selecting it
            // afterwards shows it in the list for editing.
            RVPlaylistEvent theEvent = new RVPlaylistEvent();
            _viewmodel.Events.Add(theEvent);
            RVScheduleManager.GetInstance().NotifyEventModified();

            // Select the new event.
            EventsListBox.SelectedItem = theEvent;
        }

        private void DeletePlaylistScheduleButton_Click(object sender, RoutedEventArgs e)
        {
            // This is the same removal path as the Delete key in EventsListBox_KeyDown.
            RVPlaylistEvent schedule;

            schedule = EventsListBox.SelectedItem as RVPlaylistEvent;
            if (schedule != null)
            {
                if (_viewmodel.Events.Contains(schedule))
                {
                    _viewmodel.Events.Remove(schedule);
                }
                schedule.Parent = null;
                RVScheduleManager.GetInstance().NotifyEventModified();
            }
        }

        /// <summary>
        /// Polish up function to remove ALL playlist schedules of selected playlist with compatible index with removed playlist
        /// </summary>
        /// <param name="selectedPlaylist"></param>
        public void DeletePlaylistSchedule(RVPlaylist selectedPlaylist)
        {
            RVObservableCollection<RVPlaylistEvent> allCurrentEvents = _viewmodel.Events;
            // Matches by playlist name, not by reference, so scheduled events of any playlist with
            // the same name are removed as well.
            var copy = selectedPlaylist.Events.ToList();
            var playlistNames = new System.Collections.Generic.List<string>();

            // get schedule indexs to be deleted
            for (int i = 0; i < copy.Count(); i++)
            {
                playlistNames.Add(copy[i].Parent.Name);
            }

            // The loop walks backwards so that a removal does not shift entries not yet visited.
            // Example: Events named [A, B, A] with names {A}: i=2 removes, i=1 keeps, i=0 removes,
            // leaving [B].
            for (int i = allCurrentEvents.Count() - 1; i >= 0; i--)
            {
                // The inner loop breaks at the first match, so names repeated in playlistNames
                // cause no extra removals. NotifyEventModified fires once per removed event.
                for (int j = 0; j < playlistNames.Count(); j++)
                {
                    if (allCurrentEvents[i].Parent.Name.Equals(playlistNames[j]))
                    {
                        _viewmodel.Events.Remove(allCurrentEvents[i]);
                        RVScheduleManager.GetInstance().NotifyEventModified();
                        break;
                    }
                }
            }
        }

        private void SelectPlaylistCombo_DropDownOpened(object sender, EventArgs e)
        {
            // Refreshes the playlists each time the drop-down opens, so playlists added since the
            // last refresh appear in the list.
            _viewmodel.UpdatePlaylists();
        }

        #endregion Event Handlers

        #region DockControl Event Listeners


        protected override void OnWindowDocked()
        {
            base.OnWindowDocked();
            RVProPresenterVisualSettings vsmanager = RVProPresenterVisualSettings.GetInstance();
            // This flag is what Initialize restores, but only when saved bounds exist.
            vsmanager.SchedulerWindowDocked = true;

            // When docked, the panel shows its own close button and title. The undocked override
            // hides both.
            this.ActiveSchedulerToolbar.IsCrossButtonVisible = true;
            this.TitlebarTextBlock.Visibility = Visibility.Visible;

        }

        protected override void OnWindowUndocked()
        {
            base.OnWindowUndocked();
            RVProPresenterVisualSettings vsmanager = RVProPresenterVisualSettings.GetInstance();
            vsmanager.SchedulerWindowDocked = false;

            this.ActiveSchedulerToolbar.IsCrossButtonVisible = false;
            this.TitlebarTextBlock.Visibility = Visibility.Collapsed;

        }

        protected override void OnLocationChanged()
        {
            base.OnLocationChanged();
            RVProPresenterVisualSettings vsmanager = RVProPresenterVisualSettings.GetInstance();

            // The location and size overrides both save the same rectangle, built from Left, Top,
            // ControlWidth and ControlHeight, so either event keeps the saved bounds complete.
            vsmanager.SchedulerWindowBounds = new Rect(this.Left, this.Top, this.ControlWidth, this.ControlHeight);

        }

        protected override void OnSizeChanged()
        {
            base.OnSizeChanged();
            RVProPresenterVisualSettings vsmanager = RVProPresenterVisualSettings.GetInstance();

            vsmanager.SchedulerWindowBounds = new Rect(this.Left, this.Top, this.ControlWidth, this.ControlHeight);

        }

        #endregion DockControl Event Listeners

        #region Property Change Notifier Handling

        /// <summary>
        /// Supports property-change notification for bindings that target the viewer itself.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChangedEventArgs args = new PropertyChangedEventArgs(propertyName);
                PropertyChanged(this, args);
            }
        }

        #endregion Property Change Notifier Handling

    }

}
