/*
 * Names the native viewer library and the Cdecl calling convention that native imports of it can
 * share.
 */
using System.Runtime.InteropServices;

namespace Pro.PPTViewer
{
  internal static class Config
  {
    internal const string PPVDLL = "PPV.dll";

    internal const CallingConvention PPVCall = CallingConvention.Cdecl;
  }
}
