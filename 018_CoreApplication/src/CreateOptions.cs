/*
 * Declares an opaque 32-byte native C++ type with no managed fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct CreateOptions
{
}
