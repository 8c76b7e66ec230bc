/*
 * Resolves a numeric MIDI argument to a playlist, prop, timer or macro by position. Each getter
 * indexes one collection with ElementAtOrDefault, so an index below zero or past the end yields
 * null instead of throwing, and callers must handle that null. The parameterless constructor takes
 * its sources from DataVault; the other constructor accepts them directly.
 */
using System.Collections.Generic;
using System.Linq;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Macros;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Props;
using ProPresenter.DO.Timer;

namespace ProPresenter.DO.Communication.MIDI
{
    public class MIDIDataProvider : IMIDIDataProvider
    {
        private readonly IEnumerable<IPlaylist<ProPresenterCue>> _libraryPlaylistCollection;
        private readonly IEnumerable<IPlaylist<MediaCue>> _visualPlaylistCollection;
        private readonly IEnumerable<IPlaylist<MediaCue>> _audioPlaylistCollection;
        private readonly TimerDocument _timerDocument;
        private readonly IMacroSource _macroSource;
        private readonly IPropSource _propSource;

        /// <summary>
        /// The DataVault properties are read once here; if one later returns a different object,
        /// this instance keeps the earlier reference.
        /// </summary>
        public MIDIDataProvider()
            : this(
                DataVault.LibraryPlaylistCollection,
                DataVault.VisualPlaylistCollection,
                DataVault.AudioPlaylistCollection,
                DataVault.TimerDocument,
                DataVault.MacroSource,
                DataVault.PropSource)
        {
        }

        public MIDIDataProvider(
            IEnumerable<IPlaylist<ProPresenterCue>> libraryPlaylistCollection,
            IEnumerable<IPlaylist<MediaCue>> visualPlaylistCollection,
            IEnumerable<IPlaylist<MediaCue>> audioPlaylistCollection,
            TimerDocument timerDocument,
            IMacroSource macroSource,
            IPropSource propSource)
        {
            _libraryPlaylistCollection = libraryPlaylistCollection;
            _visualPlaylistCollection = visualPlaylistCollection;
            _audioPlaylistCollection = audioPlaylistCollection;
            _timerDocument = timerDocument;
            _macroSource = macroSource;
            _propSource = propSource;
        }

        /// <summary>
        /// The as cast also yields null when the entry is not a Playlist&lt;ProPresenterCue&gt;.
        /// For example, with three playlists, index 2 returns the third and index 3 returns null.
        /// </summary>
        public Playlist<ProPresenterCue> GetPlaylist(int index)
        {
            return _libraryPlaylistCollection.ElementAtOrDefault(index) as Playlist<ProPresenterCue>;
        }

        public VisualPlaylist GetVisualPlaylist(int index)
        {
            return _visualPlaylistCollection.ElementAtOrDefault(index) as VisualPlaylist;
        }

        public AudioPlaylist GetAudioPlaylist(int index)
        {
            return _audioPlaylistCollection.ElementAtOrDefault(index) as AudioPlaylist;
        }

        public IPropCue GetProp(int index)
        {
            // The active collection wins when set, otherwise the flat list is used, so one index
            // can pick different props depending on which collection is active.
            var collection = _propSource.ActiveCollection ?? _propSource.FlatCollection;
            return collection.ElementAtOrDefault(index);
        }

        public TimerData GetTimer(int index)
        {
            // Positions count from zero in Timers as enumerated at call time.
            return _timerDocument.Timers.ElementAtOrDefault(index);
        }

        public ProPresenterMacro GetMacro(int index)
        {
            var collection = _macroSource.ActiveCollection ?? _macroSource.FlatCollection;
            // If both collections are null, ?. returns null rather than throwing, and Handle then
            // skips the macro.
            return collection?.ElementAtOrDefault(index);
        }
    }
}
