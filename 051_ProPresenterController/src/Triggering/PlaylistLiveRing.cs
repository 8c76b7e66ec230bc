/*
 * Tracks by operation id which playlist media cue is expected, which one is live, and which
 * stream-targeted cue is pending or still connecting. Callers register an operation with Expect or
 * ExpectAdvance, and TryActivate then moves it from the expected map to live. The connecting slot
 * is cleared by TryClearConnecting or by the two TryEndConnecting methods once the matching layer
 * and resource report in. The lock guards the live, pending and connecting fields, while the
 * concurrent map is also used outside it.
 */
using Newtonsoft.Json;
using Pro.Common.Extensions;
using Pro.Common.Logging;
using Pro.Localization;
using Pro.Serialization;
using ProPresenterCore.ProCore.Interop;
using ProPresenter.Controller.Media;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Props;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Themes;
using ProPresenter.Rendering;
using System;
using System.IO;
using System.Net.Sockets;
using System.Reactive.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Web;
using System.Windows;
using System.Windows.Threading;

namespace ProPresenter.Controller.Triggering
{
    public sealed class PlaylistLiveRing
    {
        /// <summary>
        /// An entry lasts from Expect or ExpectAdvance until TryActivate or TryDeactivate removes
        /// it.
        /// </summary>
        readonly System.Collections.Concurrent.ConcurrentDictionary<ulong, (MediaCue Cue, PlaylistStreamTarget? Stream)> _expected = new();
        readonly Lock _gate = new();
        ulong? _liveOperation;
        /// <summary>
        /// Set only by Expect with a stream; while it is set, ConnectAdvance refuses to start a new
        /// connecting operation.
        /// </summary>
        ulong? _pendingOperation;
        MediaCue _pendingCue;
        ulong? _connectingOperation;
        MediaCue _connectingCue;
        PlaylistStreamTarget? _connectingTarget;

        public bool HasLiveOperation
        {
            get
            {
                using (_gate.EnterScope())
                    return _liveOperation is not null;
            }
        }

        public MediaCue PendingCue
        {
            get
            {
                using (_gate.EnterScope())
                    return _pendingCue;
            }
        }

        public MediaCue ConnectingCue
        {
            get
            {
                using (_gate.EnterScope())
                    return _connectingCue;
            }
        }

        /// <summary>
        /// The map entry always stores a null stream. A given stream instead makes this operation
        /// both pending and connecting at once, replacing any earlier connecting operation.
        /// </summary>
        public void Expect(ulong operation, MediaCue cue, PlaylistStreamTarget? stream = null)
        {
            _expected[operation] = (cue, null);

            if (stream is null)
                return;

            using (_gate.EnterScope())
            {
                _pendingOperation = operation;
                _pendingCue = cue;
                _connectingOperation = operation;
                _connectingCue = cue;
                _connectingTarget = stream;
            }
        }

        /// <summary>
        /// Keeps the stream in the map entry so that TryActivate or TryConnectAdvance can later
        /// make it the connecting operation; no lock-guarded state changes here.
        /// </summary>
        public void ExpectAdvance(ulong operation, MediaCue cue, PlaylistStreamTarget? stream)
        {
            _expected[operation] = (cue, stream);
        }

        public bool TryConnectAdvance(ulong operation)
        {
            using (_gate.EnterScope())
            {
                // Fails if another operation is connecting, the operation is not expected, its
                // entry has no stream, or a pending operation exists. The map entry stays in place
                // either way.
                return _connectingOperation is null
                    && _expected.TryGetValue(operation, out var expected)
                    && ConnectAdvance(operation, expected);
            }
        }

        public static bool IndicatesPlayback(bool isPlaying, double timeElapsed)
        {
            // Example: paused at 3.2 seconds counts as playback, while stopped at 0 does not.
            return isPlaying || timeElapsed > 0d;
        }

        public bool TryActivate(ulong operation, out MediaCue cue)
        {
            // TryRemove makes a second call for the same operation fail, returning a null cue.
            if (!_expected.TryRemove(operation, out var expected))
            {
                cue = null;
                return false;
            }

            using (_gate.EnterScope())
            {
                // Replaces any previous live operation. Expect(5, cue, stream) followed by
                // TryActivate(5) clears pending and leaves connecting at 5, because the stored
                // stream is null. ExpectAdvance(6, cue, s) followed by TryActivate(6), with
                // nothing pending, makes 6 connecting.
                _liveOperation = operation;
                ClearPending(operation);
                ConnectAdvance(operation, expected);
            }
            cue = expected.Cue;
            return true;
        }

        public bool TryClearPending(ulong operation)
        {
            using (_gate.EnterScope())
                return ClearPending(operation);
        }

        public bool TryClearConnecting(ulong operation)
        {
            using (_gate.EnterScope())
                return ClearConnecting(operation);
        }

        public bool TryEndConnectingOnPlayback(ProLayerIndex layer, Guid resourceId, ulong? trigger = null)
        {
            using (_gate.EnterScope())
            {
                // A null trigger skips only the final check; the connecting operation must still
                // be the live one.
                if (_connectingOperation is null
                    || _connectingOperation != _liveOperation
                    || _connectingTarget is not { } target
                    || target.Layer != layer
                    || target.ResourceId != resourceId
                    || (trigger is { } start && start != _connectingOperation))
                {
                    return false;
                }

                return ClearConnecting(_connectingOperation.Value);
            }
        }

        public bool TryEndConnectingOnResourceEnd(ProLayerIndex layer, Guid resourceId, ulong? trigger)
        {
            using (_gate.EnterScope())
            {
                // A null trigger never matches here because a connecting operation exists, and
                // whether it is live is not checked.
                if (_connectingOperation is not { } operation
                    || trigger != operation
                    || _connectingTarget is not { } target
                    || target.Layer != layer
                    || target.ResourceId != resourceId)
                {
                    return false;
                }

                return ClearConnecting(operation);
            }
        }

        /// <summary>
        /// Callers hold _gate. Any current connecting operation is overwritten.
        /// </summary>
        bool ConnectAdvance(ulong operation, (MediaCue Cue, PlaylistStreamTarget? Stream) expected)
        {
            if (expected.Stream is not { } target || _pendingOperation is not null)
                return false;

            _connectingOperation = operation;
            _connectingCue = expected.Cue;
            _connectingTarget = target;
            return true;
        }

        /// <summary>
        /// The id check stops a stale operation from clearing state that a newer operation now
        /// owns.
        /// </summary>
        bool ClearConnecting(ulong operation)
        {
            if (_connectingOperation != operation)
                return false;

            _connectingOperation = null;
            _connectingCue = null;
            _connectingTarget = null;
            return true;
        }

        bool ClearPending(ulong operation)
        {
            if (_pendingOperation != operation)
                return false;

            _pendingOperation = null;
            _pendingCue = null;
            return true;
        }

        public bool TryDeactivate(ulong operation)
        {
            // Removes the expected entry even when the operation is not live, so it can no longer
            // be activated.
            _expected.TryRemove(operation, out _);
            using (_gate.EnterScope())
            {
                if (_liveOperation != operation)
                    return false;
                _liveOperation = null;
                return true;
            }
        }
    }
}
