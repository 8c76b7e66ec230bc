/*
 * Snapshots slide and element IDs, a stage message, media times, looping flags and two resource
 * links from a native text data block at construction. The caller may later set TextRenderInfo.
 * Apply then serializes that protobuf message into a buffer from ProCore.DataTransferAlloc and
 * stores its address and size back into the block.
 */
using System;
using System.IO;
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using ProPresenterCore.ProCore.Interop.Utility;

namespace ProPresenterCore.ProCore.Interop.Triggering.Transfers;

public class SlideElementTextDataTransfer : TriggerTransfer, ILinkedTextTransfer
{
    private unsafe ProSlideElementTextDataTransfer.__Internal* _native;

    public override ProTriggerTransferType TransferType => ProTriggerTransferType.SlideElementTextData;

    public Guid SlideID { get; }

    public Guid ElementID { get; }

    public string StageMessage { get; }

    public TimeSpan PresentationVideoTimeRemaining { get; }

    public TimeSpan AnnouncementVideoTimeRemaining { get; }

    public TimeSpan AudioTimeRemaining { get; }

    public bool PresentationVideoLooping { get; }
    
    public bool AnnouncementVideoLooping { get; }
    
    public bool AudioLooping { get; }

    public ResourceAddress SlideLink { get; }

    public ResourceAddress ActivePlaylistItemLink { get; }

    public SlideElementTextRenderInfo TextRenderInfo { get; set; }

    public TriggerTransferRenderState RenderState { get; set; }

    public unsafe SlideElementTextDataTransfer(ProSlideElementTextDataTransfer.__Internal* native)
    {
        _native = native;

        // Each ID pointer is read as 16 bytes into a Guid.
        SlideID = *(Guid*)_native->slideID;
        ElementID = *(Guid*)_native->elementID;

        StageMessage = StringMarshalling.StringFromCString(_native->stageMessage);

        // Native times are taken as seconds; for example, 90 becomes a TimeSpan of 1 minute 30
        // seconds.
        PresentationVideoTimeRemaining = TimeSpan.FromSeconds(_native->presentationVideoTimeRemaining);
        AnnouncementVideoTimeRemaining = TimeSpan.FromSeconds(_native->announcementVideoTimeRemaining);
        AudioTimeRemaining = TimeSpan.FromSeconds(_native->audioTimeRemaining);

        // Any nonzero native value counts as looping.
        PresentationVideoLooping = _native->videoLooping != 0;
        AnnouncementVideoLooping = _native->announcementVideoLooping != 0;
        AudioLooping = _native->audioLooping != 0;

        SlideLink = new ResourceAddress(_native->slideLink);
        ActivePlaylistItemLink = new ResourceAddress(_native->activePlaylistItemLink);
    }

    internal override unsafe void Apply()
    {
        /* Make sure we actually have some data to write */
        if (TextRenderInfo != null)
        {
            // The buffer is sized to exactly the encoded length, so the stream below cannot grow
            // past it.
            var textDataSize = TextRenderInfo.CalculateSize();
            _native->textData = ProCore.DataTransferAlloc((uint)textDataSize);
            _native->textDataSize = (uint)textDataSize;

            // Length and capacity both equal the size and access is write-only, so WriteTo fills
            // the buffer from offset 0 to its end.
            var stream = new UnmanagedMemoryStream((byte*)_native->textData, textDataSize, textDataSize,
                FileAccess.Write);
            TextRenderInfo.WriteTo(stream);
        }
    }
}
