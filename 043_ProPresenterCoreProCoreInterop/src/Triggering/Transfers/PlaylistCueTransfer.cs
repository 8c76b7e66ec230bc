/*
 * Carries a playlist-cue trigger. The constructor reads the playlist id, name, source, cue handle
 * and retrigger flag from the native struct. Apply writes an app-supplied Cue into a buffer from
 * ProCore.DataTransferAlloc and adds a GCHandle pointer for the client object.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using ProPresenterCore.ProCore.Interop.Utility;
using StringMarshalling = ProPresenterCore.ProCore.Interop.Utility.StringMarshalling;

namespace ProPresenterCore.ProCore.Interop.Triggering.Transfers;

public class PlaylistCueTransfer : TriggerTransfer
{
    readonly unsafe ProPlaylistCueTransfer.__Internal* _native;

    public override ProTriggerTransferType TransferType => ProTriggerTransferType.PlaylistCue;

    public ProPlaylistSourceType PlaylistSource { get; }

    public Guid PlaylistID { get; }

    public string PlaylistName { get; }

    public bool AlwaysRetrigger { get; }

    public TriggerHandle CueHandle { get; }

    public Cue? Cue { get; set; } = default!;

    public object? ClientObject { get; set; } = default!;

    public unsafe PlaylistCueTransfer(ProPlaylistCueTransfer.__Internal* native)
    {
        _native = native;

        // playlistID points at 16 bytes that are read directly as a Guid.
        PlaylistID = *((Guid*)native->playlistID);
        PlaylistName = StringMarshalling.StringFromCString(native->playlistName);
        PlaylistSource = native->playlistSource;
        CueHandle = new TriggerHandle(native->cueHandle);
        // Any nonzero native value means always retrigger.
        AlwaysRetrigger = native->alwaysRetrigger != 0;
    }

    internal override unsafe void Apply()
    {
        // With no Cue, Apply leaves the cue, size and client data fields untouched, so a
        // ClientObject set on its own is never passed back.
        if (Cue != null)
        {
            var size = Cue.CalculateSize();
            _native->cue = ProCore.DataTransferAlloc((uint)size);
            _native->cueSize = (uint)size;

            var stream = new UnmanagedMemoryStream((byte*)_native->cue, size, size, FileAccess.Write);
            Cue.WriteTo(stream);

            _native->clientData = ClientObject != null
                ? GCHandle.ToIntPtr(GCHandle.Alloc(ClientObject))
                : IntPtr.Zero;
        }
    }
}
