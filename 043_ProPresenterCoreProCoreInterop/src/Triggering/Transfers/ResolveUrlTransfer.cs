/*
 * Decodes a URL protobuf message from a native buffer. In Apply, it writes ResolvedUrl back into
 * the block as a null-terminated UTF-8 string and sets wasResolved.
 */
using System;
using System.IO;
using System.Text;
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop.Utility;

namespace ProPresenterCore.ProCore.Interop.Triggering.Transfers;

public class ResolveUrlTransfer : TriggerTransfer
{
    private readonly unsafe ProResolveURLTransfer.__Internal* _native;

    public override ProTriggerTransferType TransferType => ProTriggerTransferType.ResolveURL;

    public URL Url { get; }

    public string ResolvedUrl { get; set; } = string.Empty;

    internal unsafe ResolveUrlTransfer(ProResolveURLTransfer.__Internal* native)
    {
        _native = native;
        Url = new URL();
        // The stream spans exactly urlProtoSize bytes at urlProtoBuffer, so MergeFrom parses just
        // that message.
        using var stream = new UnmanagedMemoryStream((byte*)_native->urlProtoBuffer, _native->urlProtoSize);
        Url.MergeFrom(stream);
    }

    internal override unsafe void Apply()
    {
        // A null or empty ResolvedUrl leaves wasResolved at 0, and nothing is written.
        _native->wasResolved = string.IsNullOrEmpty(ResolvedUrl) ? (uint)0 : (uint)1;
        /* We're going to only do this if we know for certain we were resolved. */
        if (_native->wasResolved == 1)
        {
            var resolvedUrl = ResolvedUrl;
            var maxLength = (int)_native->resolvedUrlSize;

            try
            {
                int bytesWritten;
                var buffer = (byte*)_native->resolvedUrl.ToPointer();
                
                fixed (char* urlPointer = resolvedUrl)
                {
                    // One byte of resolvedUrlSize is held back for the terminator; for example,
                    // with size 16 and "abc", 3 bytes are written and then buffer[3] = 0.
                    bytesWritten = Encoding.UTF8.GetBytes(urlPointer, resolvedUrl.Length, buffer, maxLength - 1);
                }
                
                buffer[bytesWritten] = 0;
            }
            catch (ArgumentException)
            {
                // GetBytes throws an ArgumentException when the text does not fit, or when
                // resolvedUrlSize is 0 and the limit becomes -1; the transfer is then reported
                // unresolved.
                _native->wasResolved = 0;
            }
        }
    }
}
