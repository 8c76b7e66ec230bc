/*
 * Declares an opaque 8-byte native C++ type with no managed fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CoreApplication;

namespace CoreApplication.ThemeApply.c;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ResponseSink
{
}
