/*
 * Responds to calendar events by dispatching on the event's action: a library playlist action
 * picks a playlist and item and fires a slide or media, a macro action looks up and fires a macro,
 * and a capture action goes straight to the triggering service. A playlist action first passes an
 * availability check and then runs a separate lookup of the same playlist and item. The last
 * playlist and cue it reached are kept in TriggeredPlaylist and TriggeredCue, and CueTriggered is
 * raised just before the slide or media is sent.
 */
using System;
using System.Linq;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Actions.Playlist;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Calendar;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using Pro.Common.Components;
using Pro.Common.Collections;
using Pro.DO.Triggering;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO.Macros;

namespace ProPresenter.ViewModels
{
	public class CalendarCueTriggeredEventArgs : EventArgs
	{
		public Playlist<ProPresenterCue> Playlist { get; }
		public ProPresenterCue Cue { get; }

		public CalendarCueTriggeredEventArgs(Playlist<ProPresenterCue> playlist, ProPresenterCue cue)
		{
			Playlist = playlist;
			Cue = cue;
		}
	}

	public class CalendarService : ICalendarService
	{
		public ProPresenterCue TriggeredCue { get; private set; }

		public Playlist<ProPresenterCue> TriggeredPlaylist { get; private set; }

		public event EventHandler<CalendarCueTriggeredEventArgs> CueTriggered;
		private readonly IProPresenterResourceService _resources;
		private readonly ITriggering _service;
		private readonly IEventCalendar _calendar;

		public CalendarService(ITriggeringFactory triggeringFactory, IProPresenterResourceService resources)
		{
			_resources = resources;
			// All triggers from this class are sent through one triggering instance created for
			// the internal source.
			_service = triggeringFactory.Create(TriggerSource.Internal);
			_calendar = _resources.Calendar;
			// Calendar events reach this class only through this subscription, which is made once
			// in the constructor.
			_calendar.EventTriggered += Calendar_EventTriggered;
		}

		private void Calendar_EventTriggered(Event calendarEvent)
		{
			// Event actions of any other type fall through the switch and do nothing.
			switch (calendarEvent.EventAction) 
			{
				case LibraryPlaylistAction playlistAction:
					if(CanTriggerLibraryPlaylistAction(playlistAction))
						TriggerLibraryPlaylistAction(playlistAction);
					break;
				case MacroAction macroAction:
					TriggerMacro(macroAction);
					break;
				case CaptureAction capAction:
					_service.TriggerCapture(capAction);
					break;
			}
		}

		private void TriggerLibraryPlaylistAction(LibraryPlaylistAction action)
		{
			// The item defaults to the playlist's first entry; when the action names an item, it
			// is matched by ID first and then by Name. TriggeredPlaylist is set even if no item is
			// then found, so it can differ from the playlist of TriggeredCue.
			if (_resources.LibraryPlaylists.GetPlaylists<ProPresenterCue>(p => p.ID == action.PlaylistID).FirstOrDefault() is Playlist<ProPresenterCue> playlist)
			{
				TriggeredPlaylist = playlist;
				var item = playlist.FirstOrDefault();

				if (action.PlaylistItem != null)
				{
					item = playlist.FirstOrDefaultBy(
						i => i.ID == action.PlaylistItem.ID,
						i => i.Name == action.PlaylistItem.Name);
				}

				if(item != null)
				{
					TriggeredCue = item;

					// A document cue fires only when its active arrangement has an enabled
					// arranged cue, and only the first such cue is sent; without one, TriggeredCue
					// is still updated but no event is raised.
					if (item is IDocumentCue docCue && docCue.DocumentAction != null)
					{
						if (docCue.DocumentAction?.ActiveArrangement.ArrangedCues.FirstOrDefault(c => c.IsEnabled) is ArrangedCue cueToTrigger)
						{
							CueTriggered?.Invoke(this, new CalendarCueTriggeredEventArgs(TriggeredPlaylist, TriggeredCue));
							_service.TriggerSlide(cueToTrigger);
						}
					}
					else if(item is IMediaCue mediaCue && mediaCue.MediaAction != null)
					{
						CueTriggered?.Invoke(this, new CalendarCueTriggeredEventArgs(TriggeredPlaylist, TriggeredCue));
						TriggerMedia(mediaCue.MediaAction, playlist);
					}
				}
			}
		}

		private bool CanTriggerLibraryPlaylistAction(LibraryPlaylistAction action)
		{
			// Only a GeneralPlaylist is checked; a missing playlist or any other playlist type
			// returns true.
			if (_resources.LibraryPlaylists.GetPlaylists<ProPresenterCue>(p => p.ID == action.PlaylistID).FirstOrDefault() is GeneralPlaylist playlist)
			{
				var item = playlist.FirstOrDefault();

				if (action.PlaylistItem != null)
				{
					item = playlist.FirstOrDefaultBy(
						i => i.ID == action.PlaylistItem.ID,
						i => i.Name == action.PlaylistItem.Name);
				}

				// The chosen item blocks the trigger when it is a Pro presentation that is not
				// available.
				if(item is DocumentCue docCue && docCue.DocumentAction.PresentationType == PresentationType.Pro &&
					!docCue.DocumentAction.Presentation.IsAvailable)
					return false;

				// When no item was resolved in a non-empty playlist, the trigger is blocked only
				// if every cue is an unavailable Pro presentation; one available cue lets it pass.
				if(item == null && playlist != null && playlist.Any())
				{
					if (playlist.All(c => c is DocumentCue documentCue && documentCue.DocumentAction.PresentationType == PresentationType.Pro && !documentCue.DocumentAction.Presentation.IsAvailable))
						return false;
				}
			}

			return true;
		}


		private void TriggerMedia(MediaAction mediaAction, Playlist<ProPresenterCue> playlist)
		{
			if (mediaAction == null) return;

			// Image and video go out as a background and audio as audio, each wrapped in a new
			// MediaCue and sent to Preview; other media types are ignored.
			switch (mediaAction.Media.MediaType)
			{
				case MediaType.Image:
				case MediaType.Video:
					_service.TriggerBackground(new MediaCue(mediaAction, true), playlist, CueLocation.Preview);
					break;
				case MediaType.Audio:
					_service.TriggerAudio(new MediaCue(mediaAction, true), playlist, CueLocation.Preview);
					break;
			}
		}

		private void TriggerMacro(MacroAction macroAction)
		{
			// The macro is looked up by ID, name and parent collection ID and name; when none is
			// found, nothing is triggered.
			var macro = _resources.MacroSource.FindMacro(
					macroAction.MacroID,
					macroAction.MacroName,
					macroAction.MacroParentCollectionID,
					macroAction.MacroParentCollectionName);

			if (macro != null)
			{
				_service.TriggerMacro(macro);
			}
		}
	}
}
