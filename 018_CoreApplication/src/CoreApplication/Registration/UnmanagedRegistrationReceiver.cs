/*
 * Declares an opaque 8-byte native receiver type used by registration code.
 */
using CoreApplication;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CoreApplication.Registration;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct UnmanagedRegistrationReceiver
{
}
