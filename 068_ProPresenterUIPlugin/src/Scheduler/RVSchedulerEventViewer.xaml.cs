/*
 * Shows a playlist's scheduled events and its document cues, and lets the user add or delete
 * events. Assigning Playlist is the only thing that drives the view: its change callback points
 * Events and DocumentCues at the playlist's own collections. Each add or delete calls the shared
 * schedule manager's NotifyEventModified.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ProPresenter.BO.Common;
using ProPresenter.BO.Plugin.Scheduler;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;

namespace ProPresenter.UI.Plugin.Scheduler
{
	public partial class RVSchedulerEventViewer
	{
		/// <summary>
		/// Setting this runs OnPlaylistChanged, which replaces both Events and DocumentCues.
		/// </summary>
		public static readonly DependencyProperty PlaylistProperty =
			DependencyProperty.Register("Playlist", typeof (RVPlaylist), typeof (RVSchedulerEventViewer),
										new PropertyMetadata(OnPlaylistChanged));

		/// <summary>
		/// Normally filled by OnPlaylistChanged; its own change callback does nothing, so setting
		/// it directly lasts only until Playlist changes again.
		/// </summary>
		public static readonly DependencyProperty EventsProperty =
			DependencyProperty.Register("Events", typeof (RVObservableCollection<RVPlaylistEvent>),
										typeof (RVSchedulerEventViewer), new PropertyMetadata(OnEventsChanged));

		public static readonly DependencyProperty DocumentCuesProperty =
			DependencyProperty.Register("DocumentCues", typeof (RVObservableCollection<IRVPlaylistItem>),
										typeof (RVSchedulerEventViewer), new PropertyMetadata(OnDocumentCuesChanged));

		public RVPlaylist Playlist
		{
			get { return GetValue(PlaylistProperty) as RVPlaylist; }
			set { SetValue(PlaylistProperty, value); }
		}

		public RVObservableCollection<RVPlaylistEvent> Events
		{
			get { return GetValue(EventsProperty) as RVObservableCollection<RVPlaylistEvent>; }
			set { SetValue(EventsProperty, value); }
		}

		public RVObservableCollection<IRVPlaylistItem> DocumentCues
		{
			get { return GetValue(DocumentCuesProperty) as RVObservableCollection<IRVPlaylistItem>; }
			set { SetValue(DocumentCuesProperty, value); }
		}

		public RVSchedulerEventViewer()
		{
			InitializeComponent();

			Initialize();

			AttachEvents();
		}

		private void Initialize()
		{
		}

		private void AttachEvents()
		{
		}

		/// <summary>
		/// Does nothing when no playlist is set. The new event is tied to the playlist only through
		/// its Parent, and every later property change on it also calls NotifyEventModified.
		/// </summary>
		public void AddDefaultEvent()
		{
			if (Playlist == null)
				return;
			RVPlaylistEvent newEvent = new RVPlaylistEvent();
			newEvent.PropertyChanged += PlaylistEvent_PropertyChanged;
			newEvent.Parent = Playlist;
			RVScheduleManager.GetInstance().NotifyEventModified();
		}

		private void PlaylistEvent_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			RVScheduleManager.GetInstance().NotifyEventModified();
		}

		/// <summary>
		/// Falls back to a fresh empty collection whenever the playlist or one of its collections
		/// is null, so the bindings are never handed null. For example, setting Playlist to null
		/// gives Events and DocumentCues each a new empty collection. Otherwise the same collection
		/// objects are shared, so edits through Events change the playlist itself.
		/// </summary>
		public static void OnPlaylistChanged(DependencyObject dependency, DependencyPropertyChangedEventArgs args)
		{
			RVSchedulerEventViewer viewer = dependency as RVSchedulerEventViewer;
			RVPlaylist playlist = args.NewValue as RVPlaylist;
			if (playlist != null)
			{
				viewer.SetValue(EventsProperty, playlist.Events != null ? playlist.Events : new RVObservableCollection<RVPlaylistEvent>());
				viewer.SetValue(DocumentCuesProperty,
								playlist.PlaylistItems != null
									? playlist.PlaylistItems
									: new RVObservableCollection<IRVPlaylistItem>());
			}
			else
			{
				viewer.SetValue(EventsProperty, new RVObservableCollection<RVPlaylistEvent>());
				viewer.SetValue(DocumentCuesProperty, new RVObservableCollection<IRVPlaylistItem>());
			}
		}

		public static void OnEventsChanged(DependencyObject dependency, DependencyPropertyChangedEventArgs args)
		{
		}

		public static void OnDocumentCuesChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
		{
		}

		private void AddEventButton_Click(object sender, RoutedEventArgs e)
		{
			AddDefaultEvent();
		}

		private void EventsListBox_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.Key)
			{
				case Key.Delete:
					// Copying the selection first keeps the removal from reading SelectedItems
					// while removing items changes it; the cast throws if a selected item is not
					// an RVPlaylistEvent.
					List<RVPlaylistEvent> selectedEvents = new List<RVPlaylistEvent>(EventsListBox.SelectedItems.Cast<RVPlaylistEvent>());
					// This removes from the viewer's Events, the collection the list shows; while a
					// playlist is set it is that playlist's own Events.
					Events.RemoveRange(selectedEvents);
					RVScheduleManager.GetInstance().NotifyEventModified();
					break;
			}
		}
	}
}
