/*
 * Declares an opaque 8-byte native C++ type in namespace b.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace b;
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct LanguageSupport
{
}
