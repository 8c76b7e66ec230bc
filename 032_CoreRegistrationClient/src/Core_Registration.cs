/*
 * Declares an unsafe callback type taking a context pointer, a byte buffer and its size.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace CoreRegistrationClient {
    internal unsafe delegate void NativeDelegate(void* context, byte* buf, ulong size);
}
