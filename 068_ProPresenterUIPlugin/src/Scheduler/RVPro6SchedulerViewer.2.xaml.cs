/*
 * A dockable scheduler panel that lists playlist events from a shared scheduler view model. Events
 * can be added, removed by button or Delete key, or removed in bulk by playlist name. Every edit
 * to the event list is followed by a notify call on the schedule manager. The panel restores its
 * last position, size and dock state from visual settings at construction and writes them back
 * whenever it moves, resizes, docks or undocks. One instance is handed out through GetInstance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BOCommon = ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;
using ProPresenter.UI.Tools;
using ProPresenter.BO.Plugin.Scheduler;
using ProPresenter.BO.HTTPServer.DataObjects;
using ProPresenter.UI.Plugin.ViewModel;

using SVCCachedFile = ProPresenter.BO.Plugin.Scheduler.SVC.CachedFile;
using SVCPlaylistEvent = ProPresenter.BO.Plugin.Scheduler.SVC.PlaylistEvent;

namespace ProPresenter.UI.Plugin.Scheduler
{
    /// <summary>
    /// Interaction logic for RVPro6SchedulerViewer.xaml
    /// </summary>
    public partial class RVPro6SchedulerViewer : DockUndockControl, INotifyPropertyChanged {
        /// <summary>
        /// Cached instance returned by GetInstance; created on first request and reused afterwards.
        /// </summary>
        static RVPro6SchedulerViewer _instance;
        /// <summary>
        /// Field initializers run before the constructor body, so the view model exists when
        /// Initialize assigns it as DataContext.
        /// </summary>
        RVPro6SchedulerViewModel _viewmodel = RVPro6SchedulerViewModel.GetInstance();
        
        /// <summary>
        /// Order matters: controls must exist before Initialize sets bounds and DataContext, and
        /// the view model loads its events and playlists only after that.
        /// </summary>
        public RVPro6SchedulerViewer() {
            InitializeComponent();
            Initialize();
            _viewmodel.UpdateEventsAndPlaylists();
            AttachEvents();
        }

        public static RVPro6SchedulerViewer GetInstance() {
            if (_instance == null) {
                _instance = new RVPro6SchedulerViewer();
            }
            return _instance;
        }

        private void Initialize() {
            BOCommon.RVProPresenterVisualSettings settings = BOCommon.RVProPresenterVisualSettings.GetInstance();
            // Rect.Empty means no bounds were saved, so the control keeps its XAML size and
            // default dock state.
            if (settings.SchedulerWindowBounds != Rect.Empty) {
                Left = settings.SchedulerWindowBounds.X;
                Top = settings.SchedulerWindowBounds.Y;
                ControlWidth = settings.SchedulerWindowBounds.Width;
                ControlHeight = settings.SchedulerWindowBounds.Height;
                IsDocked = settings.SchedulerWindowDocked;
            }
            this.DataContext = _viewmodel;
        }

        private void AttachEvents() {
        }
        private void ActiveSchedulerToolbar_CrossButtonClick(object sender, EventArgs e) {
            ToggleVisibility();
        }

        private void TitlebarTextBlock_MouseMove(object sender, MouseEventArgs e) {
            if (e.LeftButton == MouseButtonState.Pressed) {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Any key other than Delete still calls NotifyEventModified, so the schedule manager hears
        /// about every key press in the list.
        /// </summary>
        private void EventsListBox_KeyDown(object sender, KeyEventArgs e) {
            switch (e.Key) {
                case Key.Delete:
                    RVPlaylistEvent eventToRemove = EventsListBox.SelectedItem as RVPlaylistEvent;
                    if (eventToRemove != null) {
                        // The Contains check makes removal harmless for an item not in the list;
                        // Parent is cleared and the change announced either way.
                        if (_viewmodel.Events.Contains(eventToRemove))
                            _viewmodel.Events.Remove(eventToRemove);
                        eventToRemove.Parent = null;
                        RVScheduleManager.GetInstance().NotifyEventModified();
                    }
                    break;
                default:
                    RVScheduleManager.GetInstance().NotifyEventModified();
                    break;
            }
        }

        private void AddPlaylistScheduleButton_Click(object sender, RoutedEventArgs e) {
            AddDefaultEvent();
        }
        /// <summary>
        /// The new event is selected after it is added, so the list shows it as the current item
        /// for editing.
        /// </summary>
        public void AddDefaultEvent() {
            RVPlaylistEvent newEvent = new RVPlaylistEvent();
            _viewmodel.Events.Add(newEvent);
            RVScheduleManager.GetInstance().NotifyEventModified();
            EventsListBox.SelectedItem = newEvent;
        }

        private void DeletePlaylistScheduleButton_Click(object sender, RoutedEventArgs e) {
            RVPlaylistEvent eventToRemove = EventsListBox.SelectedItem as RVPlaylistEvent;
            if (eventToRemove != null) {
                if (_viewmodel.Events.Contains(eventToRemove))
                    _viewmodel.Events.Remove(eventToRemove);
                eventToRemove.Parent = null;
                RVScheduleManager.GetInstance().NotifyEventModified();
            }
        }

        /// <summary>
        /// Removes every scheduler event whose parent playlist name matches the parent name of any
        /// event in selectedPlaylist. For example, with names {A} and scheduler events whose
        /// parents are [A, B, A], indexes 2 and 0 are removed, leaving [B]. Matching is by name, so
        /// events of any playlist sharing that name are removed too.
        /// </summary>
        public void DeletePlaylistSchedule(RVPlaylist selectedPlaylist) {
            // Fetching the name of the playlist corresponding to the event 
            RVObservableCollection<RVPlaylistEvent> schEvents = _viewmodel.Events;
            List<RVPlaylistEvent> events = selectedPlaylist.Events.ToList();
            List<string> playlistName = new List<string>();

            for (int i = 0; i < events.Count(); i++) {
                playlistName.Add(events[i].Parent.Name);
            }

            // Walks backwards so removing an item does not shift the indexes of items not yet
            // checked.
            for (int i = schEvents.Count() - 1; i >= 0; i--) {
                for (int j = 0; j < playlistName.Count(); j++) {
                    if (schEvents[i].Parent.Name.Equals(playlistName[j])) {
                        _viewmodel.Events.Remove(schEvents[i]);

                        RVScheduleManager.GetInstance().NotifyEventModified();
                        // Stops comparing once this event is removed; NotifyEventModified fires
                        // once per removed event.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the playlist choices each time the combo opens, so recently added playlists
        /// appear.
        /// </summary>
        private void SelectPlaylistCombo_DropDownOpened(object sender, EventArgs e) {
            _viewmodel.UpdatePlaylists();
        }

        /// <summary>
        /// Docking saves the state and shows the cross button and title bar; undocking below saves
        /// the state and hides both.
        /// </summary>
        protected override void OnWindowDocked() {
            base.OnWindowDocked();
            BOCommon.RVProPresenterVisualSettings settings = BOCommon.RVProPresenterVisualSettings.GetInstance();
            settings.SchedulerWindowDocked = true;
            ActiveSchedulerToolbar.IsCrossButtonVisible = true;
            TitlebarTextBlock.Visibility = Visibility.Visible;
        }
        protected override void OnWindowUndocked() {
            base.OnWindowUndocked();
            BOCommon.RVProPresenterVisualSettings settings = BOCommon.RVProPresenterVisualSettings.GetInstance();
            settings.SchedulerWindowDocked = false;
            ActiveSchedulerToolbar.IsCrossButtonVisible = false;
            TitlebarTextBlock.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Location and size changes both save the full bounds rectangle, which Initialize reads
        /// back the next time a viewer is constructed.
        /// </summary>
        protected override void OnLocationChanged() {
            base.OnLocationChanged();
            BOCommon.RVProPresenterVisualSettings settings = BOCommon.RVProPresenterVisualSettings.GetInstance();
            settings.SchedulerWindowBounds = new Rect(Left, Top, ControlWidth, ControlHeight);
        }
        protected override void OnSizeChanged() {
            base.OnSizeChanged();
            BOCommon.RVProPresenterVisualSettings settings = BOCommon.RVProPresenterVisualSettings.GetInstance();
            settings.SchedulerWindowBounds = new Rect(Left, Top, ControlWidth, ControlHeight);
        }

        #region INotifyPropertyChanged interface
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when a handler is attached, avoiding a call on a null
        /// delegate.
        /// </summary>
        private void OnPropertyChanged(string propertyName) {
            if (PropertyChanged != null) {
                PropertyChangedEventArgs e = new PropertyChangedEventArgs(propertyName);
                PropertyChanged(this, e);
            }
        }
        #endregion
    }
}
