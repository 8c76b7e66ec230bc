/*
 * Opaque 8-byte native type; receiver pointers are cast to it for destruction.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeObject
{
}
