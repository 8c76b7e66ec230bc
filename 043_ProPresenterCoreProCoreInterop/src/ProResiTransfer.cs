/*
 * Mirrors the native layout of a Resi transfer record with explicitly placed fields. The about
 * info and the event status share offset 8, so they overlay the same bytes, and only the one
 * matching the type field holds meaningful data.
 */
using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop;

/// <summary>
/// A Resi transfer of the engine: its type and success flag, then the about info or the event
/// status the type carries (see Resi.Transfer.FromNative).
/// </summary>
public class ProResiTransfer
{
    [StructLayout(LayoutKind.Explicit, Size = 40)]
    public struct __Internal
    {
        [FieldOffset(0)] internal ProResiTransferType type;
        [FieldOffset(4)] internal uint success;
        /// <summary>
        /// The 40-byte size is offset 8 plus the 32-byte about info, the larger of the two overlaid
        /// structs (the event status is 28).
        /// </summary>
        [FieldOffset(8)] internal ProResiAboutInfo.__Internal aboutInfo;
        [FieldOffset(8)] internal ProResiEventStatus.__Internal eventStatus;
    }
}

public class ProResiAboutInfo
{
    [StructLayout(LayoutKind.Explicit, Size = 32)]
    public struct __Internal
    {
        /// <summary>
        /// Four 8-byte pointer fields at 0, 8, 16 and 24 tie this layout to 64-bit pointers.
        /// </summary>
        [FieldOffset(0)] internal IntPtr customerName;
        [FieldOffset(8)] internal IntPtr encoderName;
        [FieldOffset(16)] internal IntPtr encoderVersion;
        [FieldOffset(24)] internal IntPtr manageURL;
    }
}

public class ProResiEventStatus
{
    [StructLayout(LayoutKind.Explicit, Size = 28)]
    public struct __Internal
    {
        [FieldOffset(0)] internal ProResiStreamState currentState;
        [FieldOffset(4)] internal ProResiStreamState requestedState;
        [FieldOffset(8)] internal ProResiAccountStatus accountStatus;
        /// <summary>
        /// The 8-byte upload counts fill offsets 12 to 19, which puts errorCodes at 20.
        /// </summary>
        [FieldOffset(12)] internal ProResiFileUploadStatus.__Internal fileUploadStatus;
        [FieldOffset(20)] internal ProResiErrorCode errorCodes;
        [FieldOffset(24)] internal ProResiUploadHealth uploadHealth;
    }
}

public class ProResiFileUploadStatus
{
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct __Internal
    {
        [FieldOffset(0)] internal int initialCount;
        [FieldOffset(4)] internal int currentCount;
    }
}
