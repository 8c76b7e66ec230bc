/*
 * Renders a slide element through a native transfer function. The constructor reads the element
 * id, layer, links, text index and a protobuf render state, and the stage message and media times
 * are exposed from that state. The app then fills the bitmaps, render offset, render size and
 * segment sizes. Apply checks the first bitmap and calls the native performTransfer function with
 * CopyPixels as its callback, which receives a segment index for each call. Disposing the transfer
 * releases the bitmap handles.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Imaging;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Logging;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop.Triggering.Types;

namespace ProPresenterCore.ProCore.Interop.Triggering.Transfers;

public class SlideElementTransfer : TriggerTransfer, ILinkedTextTransfer
{
    readonly unsafe ProSlideElementTransfer.__Internal* _native;

    public override ProTriggerTransferType TransferType => ProTriggerTransferType.SlideElement;

    public Guid ElementID { get; }

    public ProSlideElementLayer ElementLayer { get; }

    public string? StageMessage => RenderState.StageMessage;

    /// <summary>
    /// Missing media gives zero, and a TimeRemaining of 90.5 gives a span of 1 minute 30.5 seconds.
    /// </summary>
    public TimeSpan PresentationVideoTimeRemaining => TimeSpan.FromSeconds(RenderState.PresentationMedia?.TimeRemaining ?? 0);

    public TimeSpan AnnouncementVideoTimeRemaining => TimeSpan.FromSeconds(RenderState.AnnouncementMedia?.TimeRemaining ?? 0);

    public TimeSpan AudioTimeRemaining => TimeSpan.FromSeconds(RenderState.AudioMedia?.TimeRemaining ?? 0);

    /// <summary>
    /// Each looping flag is false when the matching media entry is absent.
    /// </summary>
    public bool PresentationVideoLooping => RenderState.PresentationMedia?.IsLooping ?? false;

    public bool AnnouncementVideoLooping => RenderState.AnnouncementMedia?.IsLooping ?? false;

    public bool AudioLooping => RenderState.AudioMedia?.IsLooping ?? false;

    public ResourceAddress SlideLink { get; }

    public ResourceAddress ActivePlaylistItemLink { get; }

    public int TextIndex { get; }

    public Vector RenderOffset { get; set; } = default!;

    public Vector RenderSize { get; set; } = default!;

    public List<IBitmapHandle> BitmapSourceList { get; set; } = default!;

    public bool UpdatesRequired { get; set; } = default!;

    public int[] SegmentSizes { get; set; } = default!;

    public TriggerTransferRenderState RenderState { get; private set; } = default!;

    public unsafe SlideElementTransfer(ProSlideElementTransfer.__Internal* native)
    {
        _native = native;
        // The 16 bytes of the native elementID field are read in place as a Guid.
        ElementID = *(Guid*)&native->elementID;
        ElementLayer = native->elementLayer;
        SlideLink = new ResourceAddress(native->slideLink);
        ActivePlaylistItemLink = new ResourceAddress(native->activePlaylistItemLink);
        TextIndex = (int)native->textIndex;
        // The render state is parsed from the engine's bytes while the transfer is alive.
        RenderState = TriggerTransferRenderState.Parser.ParseFrom(new ReadOnlySpan<byte>((void*)native->triggerState, (int)native->triggerStateLength));
    }

    internal override unsafe void Apply()
    {
        // Only the first bitmap is checked. It must exist and be frozen, because a frozen WPF
        // BitmapSource can be read from threads other than the one that created it.
        if (BitmapSourceList != null && !BitmapSourceList.Empty())
        {
            var firstBitmapSource = BitmapSourceList[0].BitmapSource;
            if (firstBitmapSource == null)
            {
                throw new InvalidOperationException("Failed to render transfer slide element data. BitmapSource is null.");
            }

            if (!firstBitmapSource.IsFrozen)
            {
                throw new InvalidOperationException("Failed to render transfer slide element data. BitmapSource is not frozen.");
            }
        }

        // Turns the function pointer in the struct's performTransfer field into a callable
        // delegate.
        var transferFunc = Marshal.GetDelegateForFunctionPointer<ProSlideElementTransferFunc>(_native->performTransfer);
        ProSlideElementPixelCopyCallback pixelCopyFunc = CopyPixels;
        // The GCHandle keeps the callback delegate reachable for the whole native call, and the
        // finally block frees it even if the call throws.
        var pixelCopyFuncGCHandle = GCHandle.Alloc(pixelCopyFunc);
        try
        {
            // A null SegmentSizes gives a count of 0. A fixed statement over a null or empty array
            // yields a null pointer, so the native function then receives 0 and null.
            var segmentSizesCount = SegmentSizes?.Length ?? 0;
            fixed (int* ssPtr = SegmentSizes)
            {
                transferFunc(
                    new IntPtr(_native),
                    (float)RenderOffset.X,
                    (float)RenderOffset.Y,
                    (int)RenderSize.X,
                    (int)RenderSize.Y,
                    pixelCopyFunc,
                    segmentSizesCount,
                    ssPtr,
                    IntPtr.Zero
                );
            }
        }
        finally
        {
            pixelCopyFuncGCHandle.Free();
        }
    }

    /// <summary>
    /// segmentIndex selects the bitmap in BitmapSourceList, and a null bitmap is skipped. A width
    /// or height larger than the bitmap is cut to the bitmap's size, so a request for 1920 pixels
    /// from a 1280-wide bitmap copies 1280.
    /// </summary>
    private void CopyPixels(nint pixelCopyUserData, int pixelWidth, int pixelHeight, int pixelStride, int segmentIndex, nint pixels)
    {
        try
        {
            var bitmapSource = BitmapSourceList[segmentIndex].BitmapSource;
            if (bitmapSource == null)
            {
                return;
            }

            if (pixelWidth > bitmapSource.PixelWidth)
            {
                pixelWidth = Math.Min(pixelWidth, bitmapSource.PixelWidth);
                Log.Error("pixelWidth - {0} should not be greater than bitmap source PixelWidth - {1}", pixelWidth, bitmapSource.PixelWidth);
            }

            if (pixelHeight > bitmapSource.PixelHeight)
            {
                pixelHeight = Math.Min(pixelHeight, bitmapSource.PixelHeight);
                Log.Error("pixelHeight - {0} should not be greater than bitmap source PixelHeight - {1}", pixelHeight, bitmapSource.PixelHeight);
            }

            var sourceRect = new Int32Rect(0, 0, pixelWidth, pixelHeight);
            var buffer = pixels;
            // The value passed is the size of the whole destination buffer, stride times height:
            // 7680 bytes per row times 1080 rows gives 8294400 bytes.
            var rowBytes = pixelStride * pixelHeight;
            var stride = pixelStride;

            bitmapSource.CopyPixels(sourceRect, buffer, rowBytes, stride);
        }
        catch (Exception e)
        {
            // Any failure is logged with the call's arguments and stack trace, then rethrown to
            // the caller.
            Log.FatalError("CopyPixels failed with parameters {0} {1} {2} {3}", pixelWidth, pixelHeight, pixelStride, segmentIndex);
            Log.FatalError("Exception provided stack trace: {0}", e.StackTrace);

            throw;
        }
    }

    protected override void OnDispose(bool disposeObjects)
    {
        // Bitmap handles are disposed only when managed objects are being disposed.
        if (disposeObjects)
        {
            BitmapSourceList?.ForEach(b => { b.Dispose(); });
        }
    }
}
