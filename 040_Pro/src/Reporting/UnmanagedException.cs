/*
 * Turns a native exception, passed as a pointer to EXCEPTION_POINTERS, into a managed exception.
 * The message is the record's code, followed where possible by a stack walk that ProCore.dll
 * writes from the context record.
 */
using System.Runtime.InteropServices;
using System.Text;
using Pro.Common;
using Win32 = Pro.Common.Win32;

namespace Pro.Reporting;

public class UnmanagedException : Exception
{
	private readonly string _stackTrace = null!;

	public override string Message { get; }

	public override string? StackTrace => _stackTrace;

	unsafe internal UnmanagedException(IntPtr exceptionInfo, Exception? innerException = null) :
		base(null, innerException)
	{
		if (exceptionInfo != IntPtr.Zero)
		{
			var pointers = (Win32.EXCEPTION_POINTERS*)exceptionInfo;

			if (pointers->ExceptionRecord != IntPtr.Zero)
			{
				var record = (Win32.EXCEPTION_RECORD*)pointers->ExceptionRecord;
				Message = record->Code.ToString();

				// For this one code, the native stack walk is skipped and the trace is just the
				// code text.
				if ((int)record->Code == unchecked((int)0xC00000FD))
				{
					_stackTrace = Message;

					return;
				}

				// The buffer's capacity of 131072 characters is passed as the size the native
				// walker may fill.
				StringBuilder builder = new StringBuilder(131072);

				NativeMethods.proStackWalkWin(
					pointers->ContextRecord,
					builder,
					builder.Capacity
				);

				_stackTrace = builder.ToString();
				Message    += Environment.NewLine + Environment.NewLine + _stackTrace;

				return;
			}
		}

		// Reached when either pointer is null, so message and trace share this fallback text.
		_stackTrace = Message = "Unknown native exception";
	}

	private static class NativeMethods
	{
		[DllImport("ProCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern void proStackWalkWin
		(
			nint                                  context,
			[MarshalAs(UnmanagedType.LPWStr)] StringBuilder buffer,
			int                                   bufferSize
		);
	}
}
