/*
 * Converts the domain playlist tree into the remote JSON model. Groups recurse with their own
 * location as the prefix. Plain playlists encode their visible cues through the document, media
 * and header item encoders. Locations form a path: playlists use dot-separated indices such as "0"
 * or "0.2", and items add a colon index such as "0.2:3".
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Pro.Common.Collections;

using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.Controller.Remote.Apps;

public class PlaylistEncoder : IPlaylistEncoder
{
    private readonly IDocumentPlaylistItemEncoder _documentEncoder;
    private readonly IMediaPlaylistItemEncoder _mediaEncoder;
    private readonly IHeaderPlaylistItemEncoder _headerEncoder;

    public PlaylistEncoder(IDocumentPlaylistItemEncoder? documentEncoder = null,
        IMediaPlaylistItemEncoder? mediaEncoder = null,
        IHeaderPlaylistItemEncoder? headerEncoder = null)
    {
        _documentEncoder = documentEncoder ?? new DocumentPlaylistItemEncoder();
        _mediaEncoder = mediaEncoder ?? new MediaPlaylistItemEncoder();
        _headerEncoder = headerEncoder ?? new HeaderPlaylistItemEncoder();
    }

    public AllPlaylistResponse Encode<T>(IEnumerable<IPlaylist<T>> playlists)
        where T : ProPresenterCue =>
        new ()
        {
            Playlists = GetPlaylistCollection(playlists).ToArray()
        };

    private IEnumerable<Playlist> GetPlaylistCollection<T>(IEnumerable<IPlaylist<T>> playlists, string? location = null)
        where T : ProPresenterCue
    {
        // The lambda captures and increments this counter, so locations depend on a single
        // in-order enumeration. ToArray in each caller enumerates the sequence once.
        var counter = 0;
        return playlists.Select(source =>
        {
            var loc = string.IsNullOrEmpty(location) ? counter++.ToString() : $"{location}.{counter++}";
            return new Playlist
            {
                Location = loc,
                Type = source.Type.ToInteropType(),
                Name = source.Name,
                Children = source switch
                {
                    GroupPlaylist<T> group => GetPlaylistCollection(group.Children, loc).ToArray(),
                    Playlist<T> play => GetPlaylistItems(play, loc).ToArray(),
                    _ => throw new NotSupportedException("Could not encode unknown playlist")
                }
            };
        });
    }

    private IEnumerable<PlaylistItem> GetPlaylistItems<T>(Playlist<T> playlist, string location) 
        where T : ProPresenterCue
    {
        var counter = 0;
        // Hidden cues are filtered out before counting and take no index. A cue no encoder handles
        // still takes an index before NonNull drops it, so item locations can have gaps.
        return playlist.Where(i => !i.IsHidden).Select(i =>
        {
            var loc = $"{location}:{counter++}";
            return GetPlaylistItemData(i, loc);
        }).NonNull();
    }

    private PlaylistItem? GetPlaylistItemData<T>(T item, string location) 
        where T : ProPresenterCue
    {
        PlaylistItem? data = null;

        // data stays null unless one of the three callbacks runs. Location is set only when
        // TryExecute reports success; otherwise the null result is returned and dropped.
        if (CueHelper.TryExecute(item, (d, _) => data = _documentEncoder.Encode(d),
            (m, _) => data = _mediaEncoder.Encode(m),
            (h, _) => data = _headerEncoder.Encode(h)))
        {
            data!.Location = location;
        }

        return data;
    }
}
