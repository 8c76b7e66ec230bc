/*
 * Snapshots a native resource address into read-only managed properties. The pointer is read once
 * as the native struct and its fields are copied. The embedded trigger address is decoded in place
 * through a pointer to that field, with no separate allocation.
 */
using System;

using CppSharp.Runtime;
using static ProPresenterCore.ProCore.Interop.__ProResourceAddress;

namespace ProPresenterCore.ProCore.Interop.Triggering.Types
{
    public sealed class ResourceAddress
    {
        public Guid ResourceID { get; }
        public ProResourceType ResourceType { get; }
        public ProLayerIndex Layer { get; }
        public Guid Slot { get; }
        public TriggerAddress Trigger { get; }

        public unsafe ResourceAddress(IntPtr native)
        {
            var address = (__Internal*)native;
            ResourceID = address->resourceID;
            ResourceType = address->resourceType;
            Layer = address->layer;
            Slot = address->slot;
            Trigger = new TriggerAddress(&address->trigger);
        }
    }
}
