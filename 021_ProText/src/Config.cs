/*
 * Shared native-call settings: the PTW.dll file name and the Cdecl calling convention.
 */
using System.Runtime.InteropServices;

namespace Pro.Text;

static class Config
{
	internal const string PTWDLL = "PTW.dll";
	internal const CallingConvention PTWCall = CallingConvention.Cdecl;
}
