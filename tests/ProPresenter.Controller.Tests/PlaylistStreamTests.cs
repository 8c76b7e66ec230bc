using Pro.SerializationInterop.RVProtoData;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Events;
using ProPresenter.DO.Playlists;
using A = Pro.SerializationInterop.RVProtoData.API_v1_Audio_Response.Types;

namespace ProPresenter.Controller.Tests;

// Network API v1 audio bin streams: the senders built as the debounced aggregator builds them, fed
// by the events the bins and the engine's live rings publish. (The aggregator itself also builds
// the look senders, which read the WPF output configuration, and the request router hands these
// requests to the WPF dispatcher: neither runs here, so the tests build the senders and call the
// audio handler the router dispatches to.)
public sealed class PlaylistStreamTests : IDisposable
{
    private readonly ApplicationEventPublisher _publisher = new(null!);
    private readonly AudioPlaylistCollection _audio;
    private readonly List<IDisposable> _senders = [];
    private readonly List<NetworkAPI_v1> _sent = [];

    public PlaylistStreamTests() =>
        _audio = new AudioPlaylistCollection(_publisher, null!, null!, null!, null!, null!, null!, null!, null!, Answers.Of<IChangeDirectoryPrompt>());

    public void Dispose() => _senders.ForEach(sender => sender.Dispose());

    private T Sender<T>(T sender) where T : IEventSender, IDisposable
    {
        sender.Send += v1 => { lock (_sent) _sent.Add(v1); };
        _senders.Add(sender);
        return sender;
    }

    [Fact]
    public void Audio_playlist_that_went_live_is_the_active_one_the_api_names()
    {
        Sender(new PlaylistAndItemEventsHandler<MediaCue, IAudioPlaylistEvent, IPlaylistActiveEvent, A.ActivePlaylist>(_audio, null!,
            (playlist, item, _) => AudioHandler.CreateActivePlaylistProto(playlist, item), AudioHandler.ActivePlaylistProtoEqual,
            AudioHandler.ActivePlaylistUpdated, false, _publisher));
        var playlist = _audio.AddNewPlaylist("Walk-in");

        // Without the track: describing a playlist item reads WPF colours.
        _publisher.Publish(new AudioPlaylistActiveUpdated(null!, playlist));

        var service = new APIv1Service(new APIv1Dependencies(null!, null!, null!, null!, null!, null!, null!, null!, null!, null!, null!, null!, null!, null!, null!, null!, null!, _publisher), null!, null!);
        var reply = AudioHandler.Handle(service, new API_v1_Audio_Request { PlaylistActive = new() });
        Assert.Equal("/v1/audio/playlist/active", reply.Action.UpdateIdentifier);
        Assert.Equal("Walk-in", reply.Action.AudioResponse.PlaylistActive.Playlist.Name);
        Assert.Equal(playlist.ID.ToString(), reply.Action.AudioResponse.PlaylistActive.Playlist.Uuid);
    }

    [Fact]
    public async Task Audio_bin_playlist_added_pushes_the_audio_playlists_and_a_media_bin_change_does_not()
    {
        Sender(new AudioPlaylistCollectionUpdateEventHandler(_audio, _publisher));

        _publisher.Publish(new VisualPlaylistCollectionUpdated([new VisualPlaylist(null!, null!, null!, null!, null!, null, "Backgrounds")]));
        await Task.Delay(300);
        _audio.AddNewPlaylist("Walk-in");
        await Task.Delay(300);

        NetworkAPI_v1 update;
        lock (_sent) update = Assert.Single(_sent);
        Assert.Equal("/v1/audio/playlists", update.Action.UpdateIdentifier);
        Assert.Equal("Walk-in", Assert.Single(update.Action.AudioResponse.Playlists.Playlists_).Id.Name);
    }
}
