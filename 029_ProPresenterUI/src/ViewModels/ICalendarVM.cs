/*
 * Describes a calendar view model that lists events and splits their occurrences into past,
 * current and upcoming sets. It also exposes editable fields for the selected event, such as name,
 * description, dates and recurrence days. Each event carries one action. Its target is chosen
 * through commands that pick a playlist, a cue within a playlist, a macro, or a capture type and
 * preset. The collections in the Services region supply the choices those commands draw from.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.DO.Storage;
using Pro.DO.Triggering;
using Pro.UI.Components;
using ProPresenter.DO.Actions.Capture;
using ProPresenter.DO.Calendar;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Macros;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Playlists;

namespace ProPresenter.UI.ViewModels
{
    public interface ICalendarVM : INotifyPropertyChanged
    {
        IEnumerable<Event> Events { get; }
        IEnumerable<EventOccurrence> PastEvents { get; }
        IEnumerable<EventOccurrence> CurrentEvents { get; }
        IEnumerable<EventOccurrence> UpcomingEvents { get; }

        bool IsActive { get; set; }
        Event SelectedEvent { get; set; }
        EventOccurrence SelectedOccurrence { get; set; }
        string EventName { get; set; }
        string Description { get; set; }
        DateTime StartDate { get; set; }
        DateTime EndDate { get; set; }
        bool CanEnd { get; set; }
        EventDay RecurrenceDays { get; set; }
        IAction EventAction { get; }

        #region Services

        INotifyEnumerableChanged<IPlaylist<ProPresenterCue>> Playlists { get; }
        MacroCollection MacroCollection { get; }
        MacroGroupCollection MacroGroups { get; }
        INotifyEnumerableChanged<ICapturePreset> CapturePresets { get; }

        #endregion

        /// <summary>
        /// Returns the cues of one playlist, so a cue picker can be filled after a playlist is
        /// chosen.
        /// </summary>
        INotifyEnumerableChanged<ProPresenterCue> GetCues(Playlist<ProPresenterCue> playlist);

        bool ShowRecurrences { get; set; }

        ICommand<IIdentifiable> ShowCalendarCommand { get; }
        /// <summary>
        /// Subscribers receive a single boolean with each change.
        /// </summary>
        event Action<bool> CalendarVisibleChanged;

        //Commands
        ICommand TestCommand { get; }
        ICommand GotoCurrentEventCommand { get; }
        ICommand AddEventCommand { get; }
        ICommand RemoveEventCommand { get; }

        ICommand<EventDay> SetDaysCommand { get; }
        ICommand<Playlist<ProPresenterCue>> SelectTargetPlaylistCommand { get; }
        /// <summary>
        /// Takes a tuple, so the cue and the playlist it belongs to arrive together.
        /// </summary>
        ICommand<(Playlist<ProPresenterCue>, ProPresenterCue)> SelectTargetCueCommand { get; }
        ICommand RemoveTargetCommand { get; }
        ICommand ToggleCalendarEnabledCommand { get; }
        ICommand<ProPresenterMacro> SelectTargetMacroCommand { get; }
        ICommand<CaptureType> SelectCaptureTypeCommand { get; }
        ICommand<CapturePreset> SelectCapturePresetCommand { get; }

        string EventActionName { get; }
    }
}
