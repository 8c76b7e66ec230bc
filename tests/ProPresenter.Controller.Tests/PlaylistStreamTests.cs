/*
 * Checks the Network API v1 audio playlist sender, which turns events published on the shared
 * publisher into updates. Each sender made through Sender has its Send output collected in _sent
 * under a lock, and the class disposes every sender afterwards. One test publishes a media bin
 * change, then adds an audio playlist, and expects exactly one audio playlists update. The other
 * disposes a capture status sender before publishing and expects nothing.
 */
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.DO.Capture;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Events;
using ProPresenter.DO.Playlists;

namespace ProPresenter.Controller.Tests;

// Network API v1 audio bin stream: the sender fed by the events the bins publish. (The debounced
// aggregator that builds it also builds the look senders, which read the WPF output configuration,
// so it does not run here.)
public sealed class PlaylistStreamTests : IDisposable
{
    private readonly ApplicationEventPublisher _publisher = new(null!);
    private readonly AudioPlaylistCollection _audio;
    private readonly List<IDisposable> _senders = [];
    /// <summary>
    /// Each add and each read locks on this list itself, since the Send callbacks and the test's
    /// asserts both touch it.
    /// </summary>
    private readonly List<NetworkAPI_v1> _sent = [];

    public PlaylistStreamTests() =>
        _audio = new AudioPlaylistCollection(_publisher, null!, null!, null!, null!, null!, null!, null!, null!, Answers.Of<IChangeDirectoryPrompt>());

    public void Dispose() => _senders.ForEach(sender => sender.Dispose());

    /// <summary>
    /// Connects the sender's output to _sent and registers it for disposal, then returns it so the
    /// caller can use or dispose it.
    /// </summary>
    private T Sender<T>(T sender) where T : IEventSender, IDisposable
    {
        sender.Send += v1 => { lock (_sent) _sent.Add(v1); };
        _senders.Add(sender);
        return sender;
    }

    [Fact]
    public async Task Audio_bin_playlist_added_pushes_the_audio_playlists_and_a_media_bin_change_does_not()
    {
        Sender(new AudioPlaylistCollectionUpdateEventHandler(_audio, _publisher));

        _publisher.Publish(new VisualPlaylistCollectionUpdated([new VisualPlaylist(null!, null!, null!, null!, null!, null, "Backgrounds")]));
        // The 300 ms waits give the sender time to push anything the media bin change triggers
        // before the audio playlist is added, so a stray update would show up as a second item.
        await Task.Delay(300);
        _audio.AddNewPlaylist("Walk-in");
        await Task.Delay(300);

        NetworkAPI_v1 update;
        // Assert.Single fails on zero updates and on two, so the media bin change must have
        // produced none.
        lock (_sent) update = Assert.Single(_sent);
        Assert.Equal("/v1/audio/playlists", update.Action.UpdateIdentifier);
        Assert.Equal("Walk-in", Assert.Single(update.Action.AudioResponse.Playlists.Playlists_).Id.Name);
    }

    [Fact]
    public void Capture_status_sender_sends_nothing_once_disposed()
    {
        Sender(new CaptureStatusEventHandler(_publisher)).Dispose();

        _publisher.Publish(new CaptureStatusUpdated(CaptureStatus.Started, "00:00:01", "Recording"));

        lock (_sent) Assert.Empty(_sent);
    }
}
