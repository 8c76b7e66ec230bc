/*
 * Turns calendar events into live triggers: the constructor subscribes to the resources' calendar
 * and passes each event to Calendar_EventTriggered, which dispatches by action type. Playlist
 * actions find a library playlist and one of its cues, record them in TriggeredPlaylist and
 * TriggeredCue, raise CueTriggered, and then fire the first enabled slide or the media. Macro and
 * capture actions go straight to the triggering object, which is created once for the calendar
 * source. GetActionType uses the same playlist and item lookup to sort an action without
 * triggering anything.
 */
using System;
using System.Linq;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Actions.Playlist;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.UI.Calendar;
using ProPresenter.Controller;
using Pro.Common.Collections;
using Pro.Common.Logging;
using Pro.DO.Triggering;

namespace ProPresenter.ViewModels.Library
{
    public class CalendarService : ICalendarService
    {
        private readonly IProPresenterResourceService _resources;
        private readonly IDocumentLifecycleService _lifecycle;
        private readonly ILogger _logger;

        /// <summary>
        /// Created from the factory with TriggerSource.Calendar, so every trigger sent from this
        /// class goes out under the calendar source.
        /// </summary>
        private readonly ITriggering _service;

        public ProPresenterCue TriggeredCue { get; private set; }

        public Playlist<ProPresenterCue> TriggeredPlaylist { get; private set; }

        public event EventHandler<CalendarCueTriggeredEventArgs> CueTriggered;

        public CalendarService(ITriggeringFactory triggeringFactory, IProPresenterResourceService resources, IDocumentLifecycleService lifecycle, ILogger logger)
        {
            _resources = resources;
            _lifecycle = lifecycle;
            _logger = logger;
            _service = triggeringFactory.Create(TriggerSource.Calendar);
            resources.Calendar.EventTriggered += Calendar_EventTriggered;
        }

        public ICalendarService.ActionType GetActionType(LibraryPlaylistAction action)
        {
            if (action.PlaylistItemID == Guid.Empty)
            {
                return ICalendarService.ActionType.Playlist;
            }

            // The playlist is matched by ID, and the cue by item ID or item name. A found cue is
            // Presentation if it holds a document, and anything else is Other. A missing playlist
            // or cue also falls through to Other.
            if (PlaylistHelper.GetPlaylists(_resources.LibraryPlaylists, p => p.ID == action.PlaylistID).FirstOrDefault() is Playlist<ProPresenterCue> playlist && playlist.FirstOrDefaultBy(i => i.ID == action.PlaylistItemID, i => i.Name == action.PlaylistItemName) is { } cue)
            {
                return cue is IDocumentCue ?
                    ICalendarService.ActionType.Presentation :
                    ICalendarService.ActionType.Other;
            }

            return ICalendarService.ActionType.Other;
        }

        /// <summary>
        /// Action types other than playlist, macro and capture are ignored.
        /// </summary>
        private void Calendar_EventTriggered(DO.Calendar.Event calendarEvent)
        {
            switch (calendarEvent.EventAction)
            {
                case LibraryPlaylistAction action: TriggerLibraryPlaylistAction(action); break;
                case MacroAction macroAction: TriggerMacro(macroAction); break;
                case CaptureAction captureAction: _service.TriggerCapture(captureAction); break;
            }
        }

        private void TriggerLibraryPlaylistAction(LibraryPlaylistAction action)
        {
            if (PlaylistHelper.GetPlaylists(_resources.LibraryPlaylists, p => p.ID == action.PlaylistID).FirstOrDefault() is Playlist<ProPresenterCue> playlist)
            {
                // The playlist's first cue is the default, and it is used when the action names no
                // specific item.
                var cue = playlist.FirstOrDefault();

                if (action.PlaylistItemIdentification is not null)
                {
                    cue = playlist.FirstOrDefaultBy(i => i.ID == action.PlaylistItemID, i => i.Name == action.PlaylistItemName);
                }

                if (cue is not null)
                {
                    // Both are stored before the presentation is loaded, so they still change when
                    // a later check stops the trigger.
                    TriggeredPlaylist = playlist;
                    TriggeredCue = cue;

                    if (cue is IDocumentCue documentCue && documentCue.DocumentAction is not null)
                    {
                        // The using block releases the acquired residency on every exit path,
                        // including the early returns below.
                        using (var resident = DocumentResidency.AcquireResident(_lifecycle, documentCue))
                        {
                            if (resident is null)
                            {
                                _logger.Error("Calendar event did not trigger {0} because its presentation could not be loaded.", cue.Name);
                                return;
                            }

                            if (resident.Presentation.IsAvailable() is false)
                            {
                                _logger.Warning("Calendar event did not trigger {0} because its presentation is not available.", cue.Name);
                                return;
                            }

                            // Only the active arrangement's first enabled cue fires. With no
                            // arrangement or no enabled cue, neither the event nor a trigger
                            // happens.
                            var arrangedCue = resident.Action.ActiveArrangement?.ArrangedCues.FirstOrDefault(c => c.IsEnabled);

                            if (arrangedCue is not null)
                            {
                                // Listeners are told before the slide fires.
                                CueTriggered?.Invoke(this, new CalendarCueTriggeredEventArgs(TriggeredPlaylist, TriggeredCue));
                                _service.TriggerSlide(arrangedCue);
                            }
                        }
                    }
                    else if (cue is IMediaCue mediaCue && mediaCue.MediaAction is not null)
                    {
                        CueTriggered?.Invoke(this, new CalendarCueTriggeredEventArgs(TriggeredPlaylist, TriggeredCue));
                        TriggerMedia(mediaCue.MediaAction, playlist);
                    }
                }
            }
        }

        /// <summary>
        /// Video and image are sent as background and audio as audio, each wrapped in a new
        /// MediaCue. Any other media type triggers nothing.
        /// </summary>
        private void TriggerMedia(MediaAction mediaAction, Playlist<ProPresenterCue> playlist)
        {
            if (mediaAction is null)
            {
                return;
            }

            switch (mediaAction.Media.MediaType)
            {
                case DO.Media.MediaType.Video:
                case DO.Media.MediaType.Image:
                    _service.TriggerBackground(new MediaCue(mediaAction), playlist);
                    break;

                case DO.Media.MediaType.Audio:
                    _service.TriggerAudio(new MediaCue(mediaAction), playlist);
                    break;
            }
        }

        private void TriggerMacro(MacroAction macroAction)
        {
            // MacroSource may be null. The macro is looked up by its ID and name and by its parent
            // collection's ID and name, and nothing fires when no macro is found.
            if (_resources.MacroSource?.FindMacro(macroAction.MacroID, macroAction.MacroName, macroAction.MacroParentCollectionID, macroAction.MacroParentCollectionName) is { } macro)
            {
                _service.TriggerMacro(macro);
            }
        }
    }
}
