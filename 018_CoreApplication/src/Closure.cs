/*
 * Declares an opaque 16-byte native C++ type with no managed fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct Closure
{
}
