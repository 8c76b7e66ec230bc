/*
 * Hooks a window's message procedure to follow its IME composition. The start message positions
 * the candidate window and raises Started. Composition messages raise Updated with the text still
 * being composed, or Complete with committed text. The end message raises Complete with null. Each
 * query takes the window's input context and releases it afterwards, and the owner's position
 * callback is read at every repositioning.
 */
using System.Runtime.InteropServices;
using System.Windows.Interop;
using Pro.Common.Mathematics;

namespace Pro.Text;

/// <summary>
/// Follows the input method (IME) composition of one window through its messages: reports the
/// string being composed and the string committed, and keeps the candidate window at the position
/// the owner gives (in window coordinates).
/// </summary>
public class TextComposition : ITextComposition
{
	private const int WM_IME_STARTCOMPOSITION = 0x010D;
	private const int WM_IME_ENDCOMPOSITION = 0x010E;
	private const int WM_IME_COMPOSITION = 0x010F;
	private const int GCS_COMPSTR = 0x0008;
	private const int GCS_RESULTSTR = 0x0800;
	private const int CFS_POINT = 0x0002;
	private const int NI_COMPOSITIONSTR = 0x0015;
	private const int CPS_CANCEL = 0x0004;

	private readonly Func<Vector2<double>> _getPosition;
	private readonly IntPtr _hwnd;

	public event Action? Started;
	public event Action<string?>? Updated;
	public event Action<string?>? Complete;

	public TextComposition(Func<Vector2<double>> getPosition, IntPtr hwnd)
	{
		_getPosition = getPosition;
		_hwnd = hwnd;
		// If no HwndSource exists for the handle, no hook is added and none of the events is ever
		// raised.
		HwndSource.FromHwnd(hwnd)?.AddHook(WndProc);
	}

	/// <summary>Moves the candidate window to the owner's composition position.</summary>
	public void SetFocus()
	{
		var context = ImmGetContext(_hwnd);
		var position = _getPosition();
		// Coordinates are truncated to whole pixels, so 12.7 becomes 12, and the rectangle fields
		// stay zero.
		var form = new CompositionForm { Style = CFS_POINT, X = (int)position.X, Y = (int)position.Y };
		ImmSetCompositionWindow(context, ref form);
		ImmReleaseContext(_hwnd, context);
	}

	public void Cancel()
	{
		var context = ImmGetContext(_hwnd);
		// Asks the IME to cancel the current composition string.
		ImmNotifyIME(context, NI_COMPOSITIONSTR, CPS_CANCEL, 0);
		ImmReleaseContext(_hwnd, context);
	}

	private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
	{
		switch (msg)
		{
			case WM_IME_STARTCOMPOSITION:
				SetFocus();
				Started?.Invoke();
				break;
			case WM_IME_COMPOSITION:
				var flags = lParam.ToInt64();
				// When a message carries both flags, only the committed string is reported.
				if ((flags & GCS_RESULTSTR) != 0)
					Complete?.Invoke(GetString(GCS_RESULTSTR));
				else if ((flags & GCS_COMPSTR) != 0)
					Updated?.Invoke(GetString(GCS_COMPSTR));
				// The window is repositioned after every composition message so it keeps following
				// the owner's position as the text grows.
				SetFocus();
				break;
			case WM_IME_ENDCOMPOSITION:
				Complete?.Invoke(null);
				break;
			default:
				// Other messages are left unhandled, so the window processes them normally.
				return IntPtr.Zero;
		}
		// The owner draws the composition itself, so the default composition window is kept away.
		handled = true;
		return IntPtr.Zero;
	}

	private string? GetString(int kind)
	{
		var context = ImmGetContext(_hwnd);
		try
		{
			// The first call, made without a buffer, returns the size in bytes; zero or a negative
			// error code gives null.
			var size = ImmGetCompositionString(context, kind, null, 0);
			if (size <= 0)
				return null;
			var buffer = new byte[size];
			ImmGetCompositionString(context, kind, buffer, size);
			// The string is UTF-16, so the byte count is twice the character count.
			return System.Text.Encoding.Unicode.GetString(buffer);
		}
		finally
		{
			// The context is released in finally, so it is returned even if reading fails.
			ImmReleaseContext(_hwnd, context);
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	private struct CompositionForm
	{
		public int Style;
		public int X;
		public int Y;
		public int Left, Top, Right, Bottom;
	}

	[DllImport("imm32.dll")]
	private static extern IntPtr ImmGetContext(IntPtr hwnd);

	[DllImport("imm32.dll")]
	private static extern bool ImmReleaseContext(IntPtr hwnd, IntPtr context);

	[DllImport("imm32.dll", CharSet = CharSet.Unicode)]
	private static extern int ImmGetCompositionString(IntPtr context, int index, byte[]? buffer, int length);

	[DllImport("imm32.dll")]
	private static extern bool ImmSetCompositionWindow(IntPtr context, ref CompositionForm form);

	[DllImport("imm32.dll")]
	private static extern bool ImmNotifyIME(IntPtr context, int action, int index, int value);
}
