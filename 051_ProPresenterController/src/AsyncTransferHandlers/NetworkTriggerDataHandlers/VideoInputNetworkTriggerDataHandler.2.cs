using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.Controller.Triggering;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.AsyncTransferHandlers.NetworkTriggerDataHandlers;

/// <summary>
/// This will handle requests for network trigger data with video inputs
/// </summary>
public class VideoInputNetworkTriggerDataHandler : INetworkTriggerDataHandler
{
    private readonly LiveVideoPlaylist? _videoInputs;
    #region Initialization
    /// <summary>
    /// Initializes a new instance of <see cref="VideoInputNetworkTriggerDataHandler"/>
    /// </summary>
    /// <param name="videoIputs">The live video source objects object</param>
    public VideoInputNetworkTriggerDataHandler(LiveVideoPlaylist videoIputs)
    {
        _videoInputs = videoIputs;
    }
    #endregion Initialization

    #region Implementation of INetworkTriggerDataHandler
    /// <inheritdoc />
    public NetworkTriggerDataItem? Handle(NetworkIdentifier id, ITriggerOperation op)
    {
        // Without a live video playlist there is nothing to resolve against, so the request is
        // declined with null.
        if (_videoInputs == null)
        {
            return null;
        }
        var mediaCue = id.FindItem(_videoInputs);
        // Video inputs are not inside a library playlist, so no matching playlist is passed with
        // the media cue.
        return mediaCue?.ToTriggerDataItem(op, null);
    }
    #endregion Implementation of INetworkTriggerDataHandler
}
