using System.IO;
using System;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenterCore.ProCore.Interop
{

    public class ActiveLookTransfer : TriggerTransfer
    {
        private unsafe ProActiveLookTransfer.__Internal* _native;

        public override ProTriggerTransferType TransferType => ProTriggerTransferType.ActiveLook;

        /// <summary>
        /// Gets the identifier of the <see cref="ActiveLook"/>.
        /// </summary>
        public unsafe Guid LookID { get; }

        /// <summary>
        /// Gets the <see cref="ActiveLook.Name"/> for the current <see cref="ActiveLook"/>.
        /// </summary>
        public string LookName { get; }

        /// <summary>
        /// Gets or sets the look Protocol Buffer data.
        /// </summary>
        public ProAudienceLook AudienceLook { get; set; }

        internal override unsafe void Apply()
        {
            // With no look set, nothing is allocated, and lookData and lookDataSize keep their
            // earlier values.
            if (AudienceLook != null)
            {
                int byteCount = AudienceLook.CalculateSize();
                var ptr = (byte*)ProCore.DataTransferAlloc((UInt32)byteCount);
                _native->lookData = (IntPtr)ptr;
                _native->lookDataSize = (UInt32)byteCount;
                // The buffer holds exactly CalculateSize bytes and the stream cannot grow, so
                // AudienceLook must not change between sizing and writing.
                UnmanagedMemoryStream stream = new UnmanagedMemoryStream(ptr, byteCount, byteCount, FileAccess.Write);
                Google.Protobuf.MessageExtensions.WriteTo(AudienceLook, stream);
            }
        }
    }
}
