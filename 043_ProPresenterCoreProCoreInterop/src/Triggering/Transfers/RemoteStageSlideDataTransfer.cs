/*
 * The constructor keeps the native pointer and reads only the slide address. The text, notes, RTF
 * notes and next slide id are filled in by the app. Apply then writes all seven fields to the
 * native struct together, using empty strings and Guid.Empty for any that were left unset.
 */
using System;
using ProPresenterCore.ProCore.Interop.Triggering.Types;

namespace ProPresenterCore.ProCore.Interop.Triggering.Transfers;

/// <summary>
/// Holds the current slide address, plus text and notes the app fills in for the current and next
/// slide; Apply writes them back as UTF-8 strings in buffers from ProCore.DataTransferAlloc.
/// </summary>
public class RemoteStageSlideDataTransfer : TriggerTransfer
{
    unsafe ProRemoteStageSlideDataTransfer.__Internal* _native;

    public override ProTriggerTransferType TransferType => ProTriggerTransferType.RemoteStageSlideData;

    public ResourceAddress CurrentSlideAddress { get; }

    public string CurrentSlideText { get; set; } = string.Empty;

    public string CurrentSlideNotes { get; set; } = string.Empty;

    public string CurrentSlideRTFNotes { get; set; } = string.Empty;

    public Guid NextSlideID { get; set; } = Guid.Empty;

    public string NextSlideText { get; set; } = string.Empty;

    public string NextSlideNotes { get; set; } = string.Empty;

    public string NextSlideRTFNotes { get; set; } = string.Empty;

    public unsafe RemoteStageSlideDataTransfer(ProRemoteStageSlideDataTransfer.__Internal* native)
    {
        _native = native;

        CurrentSlideAddress = new ResourceAddress(native->slideAddress);
    }

    internal override unsafe void Apply()
    {
        _native->currentText = ToNative(CurrentSlideText);
        _native->currentNotes = ToNative(CurrentSlideNotes);
        _native->currentRTFNotes = ToNative(CurrentSlideRTFNotes);
        *(Guid*)&_native->nextID = NextSlideID;
        _native->nextText = ToNative(NextSlideText);
        _native->nextNotes = ToNative(NextSlideNotes);
        _native->nextRTFNotes = ToNative(NextSlideRTFNotes);
    }

    /// <summary>
    /// Each string gets its own buffer holding its UTF-8 bytes plus a zero terminator: "Hi" becomes
    /// 3 bytes, and an empty string becomes a single zero byte.
    /// </summary>
    private static IntPtr ToNative(string text)
    {
        // The terminator is appended before encoding so it becomes one trailing zero byte. A
        // character such as é takes two UTF-8 bytes, so the byte count can exceed the string
        // length.
        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(text + '\0');
        IntPtr buffer = ProCore.DataTransferAlloc((uint)bytes.Length);
        System.Runtime.InteropServices.Marshal.Copy(bytes, 0, buffer, bytes.Length);
        return buffer;
    }
}
