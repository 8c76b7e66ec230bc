/*
 * Dispatches a network trigger data transfer to a handler chosen by its request type, runs that
 * handler on the transfer's identifier, and sends the result back on the same transfer. The
 * collections are captured once at construction and handed to a fresh handler on each request. The
 * core manager is supplied per call and is passed only to the two presentation handlers. A request
 * type with no handler is answered with UnknownError, and NetworkTriggerDataUnavailableException
 * from a handler is answered with Timeout.
 */
using System;
using ProPresenter.DO.ClearGroups;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Looks;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Props;
using ProPresenter.DO.Timer;
using ProPresenter.Controller.Triggering;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.AsyncTransfers;

namespace ProPresenter.Controller.AsyncTransferHandlers
{
    /// <summary>
    /// Holds one reference per data collection a handler may need; nothing here checks them for
    /// null, while the handler constructors shown accept null.
    /// </summary>
    public class NetworkTriggerDataTransferFactory : INetworkTriggerDataTransferFactory
    {
        private readonly ClearGroupCollection _clearGroups;
        private readonly LibraryCollection _libraries;
        private readonly LibraryPlaylistCollection _playlists;
        private readonly VisualPlaylistCollection _visualPlaylists;
        private readonly AudioPlaylistCollection _audioPlaylists;
        private readonly IPropSource _props;
        private readonly TimerCollection _timers;
        private readonly MessageCollection _messages;
        private readonly IMacroSource _macroSource;
        private readonly IAudienceLookCollection _looks;

        public NetworkTriggerDataTransferFactory(
            ClearGroupCollection clearGroups,
            LibraryCollection libraries,
            LibraryPlaylistCollection playlists,
            VisualPlaylistCollection visualPlaylists,
            AudioPlaylistCollection audioPlaylists,
            IPropSource props,
            TimerCollection timers,
            MessageCollection messages,
            IMacroSource macroSource,
            IAudienceLookCollection looks)
        {
            _clearGroups = clearGroups;
            _libraries = libraries;
            _playlists = playlists;
            _visualPlaylists = visualPlaylists;
            _audioPlaylists = audioPlaylists;
            _props = props;
            _timers = timers;
            _messages = messages;
            _macroSource = macroSource;
            _looks = looks;
        }

        public void Handle(
            ICoreManager manager,
            NetworkTriggerDataTransfer networkTriggerDataTransfer,
            ITriggerOperation op)
        {
            // Each listed request type maps to one handler built from its matching collection.
            // VideoInput reads LiveVideoPlaylist from the visual playlists at request time, so it
            // uses whatever that property holds then. Any value not listed falls to the null arm.
            var handler = networkTriggerDataTransfer.DataRequestType switch
            {
                ProTriggerDataRequestType.AudienceLook => new NetworkTriggerDataHandlers.AudienceLookNetworkTriggerDataHandler(_looks),
                ProTriggerDataRequestType.Audio => new NetworkTriggerDataHandlers.AudioNetworkTriggerDataHandler(_audioPlaylists),
                ProTriggerDataRequestType.ClearGroup => new NetworkTriggerDataHandlers.ClearGroupNetworkTriggerDataHandler(_clearGroups),
                ProTriggerDataRequestType.Macro => new NetworkTriggerDataHandlers.MacroNetworkTriggerDataHandler(_macroSource),
                ProTriggerDataRequestType.Media => new NetworkTriggerDataHandlers.MediaNetworkTriggerDataHandler(_visualPlaylists),
                ProTriggerDataRequestType.Message => new NetworkTriggerDataHandlers.MessageNetworkTriggerDataHandler(_messages),
                ProTriggerDataRequestType.PresentationLibrary => new NetworkTriggerDataHandlers.PresentationLibraryNetworkTriggerDataHandler(manager, _libraries),
                ProTriggerDataRequestType.PresentationPlaylist => new NetworkTriggerDataHandlers.PresentationPlaylistNetworkTriggerDataHandler(manager, _playlists),
                ProTriggerDataRequestType.Prop => new NetworkTriggerDataHandlers.PropNetworkTriggerDataHandler(_props),
                ProTriggerDataRequestType.Timer => new NetworkTriggerDataHandlers.TimerNetworkTriggerDataHandler(_timers),
                ProTriggerDataRequestType.VideoInput => new NetworkTriggerDataHandlers.VideoInputNetworkTriggerDataHandler(_visualPlaylists.LiveVideoPlaylist),
                _ => (INetworkTriggerDataHandler?) null
            };
            
            // Without a handler, no item is sent; the transfer gets an UnknownError failure and
            // the method returns.
            if (handler == null)
            {
                networkTriggerDataTransfer.SendFailure(ProResult.UnknownError);
                return;
            }

            try
            {
                // SendItem receives the handler's result even when it is null, so a lookup miss
                // goes back as an item rather than as a failure; op is passed to both the handler
                // and SendItem.
                networkTriggerDataTransfer.SendItem(handler.Handle(
                    networkTriggerDataTransfer.NetworkIdentifier,
                    op), op);
            }
            catch (NetworkTriggerDataUnavailableException)
            {
                // Only the unavailable exception is mapped, to Timeout; any other exception from
                // the handler or from SendItem leaves this method.
                networkTriggerDataTransfer.SendFailure(ProResult.Timeout);
            }
        }
    }

    /// <summary>
    /// Thrown by handlers when the requested item was found but its trigger data could not be
    /// produced, such as a document cue with no active arrangement. It carries no message, and
    /// Handle above turns it into a Timeout failure.
    /// </summary>
    internal sealed class NetworkTriggerDataUnavailableException : Exception
    {
        public NetworkTriggerDataUnavailableException()
        {
        }
    }
}
