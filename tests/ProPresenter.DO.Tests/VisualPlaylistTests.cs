/*
 * Checks that undoing a paste into a media playlist leaves it with exactly the cues it held
 * before, when the pasted cues include one it already held. The undo stack passed to the
 * playlist's constructor is the one that gets undone.
 */
using Pro.Common.Components.Reversibility;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.Tests;

// A media playlist's paste, undone.
public class VisualPlaylistTests
{
    [Fact]
    public async Task Undoing_a_paste_keeps_the_cues_the_playlist_held_before_it()
    {
        var undo = new UndoStack();
        var playlist = new VisualPlaylist(null!, null!, null!, null!, null!, undo);
        var held = new MediaCue();
        var fresh = new MediaCue();
        // Added without an undo entry, so the paste is the only step to undo.
        playlist.AddItem(held, isReversible: false);

        // The pasted cues include one the playlist already holds.
        playlist.PasteInto([held, fresh], 1);
        Assert.Equal([held, fresh], playlist);

        await undo.UndoAsync();

        Assert.Equal([held], playlist);
    }
}
