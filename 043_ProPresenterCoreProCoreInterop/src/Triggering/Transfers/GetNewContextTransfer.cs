/*
 * Decodes a native request for a new trigger context and lets managed code attach an object to it.
 * The native constructor first runs the handle constructor. It then merges the action and
 * trigger-source protobuf bytes when their pointers are non-zero, recovers any client object from
 * a GCHandle, and converts the activation time from seconds. Apply stores ClientObject back as a
 * newly allocated GCHandle, or as zero when it is null.
 */
using System;

using Google.Protobuf;

using Pro.Common.Time;

using Pro.SerializationInterop.RVProtoData;

using ProPresenterCore.ProCore.Interop.Triggering.Types;
using static ProPresenterCore.ProCore.Interop.ProGetNewContextTransfer;

using Action = Pro.SerializationInterop.RVProtoData.Action;
namespace ProPresenterCore.ProCore.Interop.Triggering.Transfers
{
    public unsafe class GetNewContextTransfer : TriggerTransfer
    {
        public override ProTriggerTransferType TransferType => ProTriggerTransferType.GetNewContext;
        public Action Action { get; set; } = new Action();
        public TriggerSource TriggerSource { get; } = new TriggerSource();
        public TriggerHandle Handle { get; }
        public TimeSlice TriggerTime { get; } = TimeSlice.Zero;
        public object ClientObject { get; set; }
        private __Internal* _native;

        /// <summary>
        /// Chaining sets Handle before the body runs, because Handle has only a getter.
        /// </summary>
        public GetNewContextTransfer(__Internal* native) : this(new TriggerHandle(native->triggerHandle))
        {
            _native = native;
            if (native->action != IntPtr.Zero)
            {
                // When the pointer is zero, the property keeps the empty message created by its
                // initializer.
                var unmanagedStream = new System.IO.UnmanagedMemoryStream((byte*)native->action, native->actionSize);
                Action.MergeFrom(unmanagedStream);
            }
            if (native->triggerSourceData != IntPtr.Zero)
            {
                var unmanagedStream = new System.IO.UnmanagedMemoryStream((byte*)native->triggerSourceData, native->triggerSourceSize);
                TriggerSource.MergeFrom(unmanagedStream);
            }

            ClientObject = native->clientContext == IntPtr.Zero ? null : System.Runtime.InteropServices.GCHandle.FromIntPtr(native->clientContext).Target;
            // Only this constructor sets the time; the handle-only constructor keeps
            // TimeSlice.Zero.
            TriggerTime = TimeSlice.FromSeconds(native->activateTime);
        }
        public GetNewContextTransfer(TriggerHandle handle)
        {
            Handle = handle;
        }

        internal override void Apply()
        {
            // GCHandle.Alloc makes a normal handle that keeps ClientObject from being collected
            // while the handle exists. Its IntPtr form is what the native constructor and
            // TriggerAddress turn back into the object through FromIntPtr.
            _native->clientContext = ClientObject == null ? IntPtr.Zero : System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(ClientObject));
        }
    }
}
