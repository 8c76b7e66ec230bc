/*
 * Resolves a network identifier to a live video input in the held playlist and builds trigger data
 * from that input.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO.Playlists;

namespace ProPresenter.Controller.AsyncTransferHandlers.NetworkTriggerDataHandlers;

public class VideoInputNetworkTriggerDataHandler : INetworkTriggerDataHandler
{
    private readonly LiveVideoPlaylist _videoInputs;

    public VideoInputNetworkTriggerDataHandler(LiveVideoPlaylist videoIputs)
    {
        _videoInputs = videoIputs;
    }

    [return: MaybeNull]
    public NetworkTriggerDataItem Handle(NetworkIdentifier id, ITriggerOperation op)
    {
        if (_videoInputs == null)
        {
            return null;
        }

        var input = id.FindItem(_videoInputs);

        // Unlike the timer handler, this passes op and the playlist on to the conversion; an
        // unmatched identifier yields null.
        return input?.ToTriggerDataItem(op, _videoInputs);
    }
}
