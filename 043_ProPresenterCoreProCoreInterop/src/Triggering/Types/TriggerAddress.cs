/*
 * Copies a native trigger address into read-only properties. It wraps the handle and turns a
 * non-zero client-data pointer back into the object held by its GCHandle. The IntPtr constructor
 * only casts the pointer and delegates to the pointer constructor.
 */
using System;

using CppSharp.Runtime;
using static ProPresenterCore.ProCore.Interop.__ProTriggerAddress;

namespace ProPresenterCore.ProCore.Interop.Triggering.Types
{
    public sealed class TriggerAddress
    {
        public Guid Cue { get; }
        public Guid Action { get; }
        public TriggerHandle Handle { get; }
        public object ClientObject { get; }

        public unsafe TriggerAddress(IntPtr native)
            : this((__Internal*)native)
        {
        }

        internal unsafe TriggerAddress(__Internal* native)
        {
            Cue = native->cue;
            Action = native->action;
            Handle = new TriggerHandle(native->handle);
            ClientObject = native->clientData == IntPtr.Zero ? null : System.Runtime.InteropServices.GCHandle.FromIntPtr(native->clientData).Target;
        }
    }
}
