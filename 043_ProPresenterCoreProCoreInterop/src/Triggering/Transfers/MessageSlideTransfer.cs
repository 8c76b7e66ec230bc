/*
 * Carries a message-slide trigger. The constructor parses the native message action bytes into
 * MessageAction, and the app may then set Slide and Message. Apply serializes each one that is set
 * into a buffer from ProCore.DataTransferAlloc and stores that buffer's pointer and size in the
 * native struct.
 */
using System.IO;
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData;
using Action = Pro.SerializationInterop.RVProtoData.Action;

namespace ProPresenterCore.ProCore.Interop.Triggering.Transfers;

public class MessageSlideTransfer : TriggerTransfer
{
    unsafe ProMessageSlideTransfer.__Internal* _native;

    public override ProTriggerTransferType TransferType => ProTriggerTransferType.MessageSlide;

    public Slide? Slide { get; set; } = null;

    public Message? Message { get; set; } = null;

    public Action.Types.MessageType MessageAction { get; } = new Action.Types.MessageType();

    internal unsafe MessageSlideTransfer(ProMessageSlideTransfer.__Internal* native)
    {
        _native = native;

        // Reads exactly messageSize bytes starting at messageAction. MergeFrom fills the
        // MessageAction instance created at its declaration.
        var stream = new UnmanagedMemoryStream((byte*)native->messageAction, native->messageSize);
        MessageAction.MergeFrom(stream);
    }

    internal override unsafe void Apply()
    {
        if (Slide != null)
        {
            // CalculateSize gives the exact encoded length, so the buffer and the write stream
            // with that capacity hold the slide with no slack. For example, a 120-byte slide gets
            // a 120-byte buffer.
            var size = Slide.CalculateSize();
            _native->slide = ProCore.DataTransferAlloc((uint)size);
            _native->slideSize = (uint)size;

            var stream = new UnmanagedMemoryStream((byte*)_native->slide, size, size, FileAccess.Write);
            Slide.WriteTo(stream);
        }

        if (Message != null)
        {
            var size = Message.CalculateSize();
            _native->messageData = ProCore.DataTransferAlloc((uint)size);
            _native->messageDataSize = (uint)size;

            var stream = new UnmanagedMemoryStream((byte*)_native->messageData, size, size, FileAccess.Write);
            Message.WriteTo(stream);
        }
    }
}
