// Stand-in for SharpVectors.Runtime.DpiUtilities: the system DPI scale, read from the screen's
// device context (96 DPI is scale 1).
using System.Runtime.InteropServices;
using System.Windows;

namespace SharpVectors.Runtime;

public static class DpiUtilities
{
    private const int LOGPIXELSX = 88;
    private const int LOGPIXELSY = 90;

    [DllImport("user32.dll")]
    private static extern IntPtr GetDC(IntPtr hWnd);

    [DllImport("user32.dll")]
    private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

    [DllImport("gdi32.dll")]
    private static extern int GetDeviceCaps(IntPtr hdc, int index);

    public static DpiScale GetSystemScale()
    {
        IntPtr hdc = GetDC(IntPtr.Zero);
        try
        {
            return new DpiScale(GetDeviceCaps(hdc, LOGPIXELSX) / 96.0, GetDeviceCaps(hdc, LOGPIXELSY) / 96.0);
        }
        finally
        {
            ReleaseDC(IntPtr.Zero, hdc);
        }
    }
}
