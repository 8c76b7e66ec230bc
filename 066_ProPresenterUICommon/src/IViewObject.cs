/*
 * Declares the COM IViewObject interface and the RECT it draws into, so that managed code can ask
 * a COM object to paint its view onto a device context. The PreserveSig methods return the HRESULT
 * as an int instead of throwing. Failures in SetAdvise and GetAdvise become exceptions. The
 * methods must stay in vtable order, because COM calls go by slot position, not by name.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ProPresenter.UI.Common
{
    /// <summary>The OLE IViewObject interface: draws a COM object's view into a device context.</summary>
    [ComImport, Guid("0000010d-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IViewObject
    {
        [PreserveSig]
        int Draw([MarshalAs(UnmanagedType.U4)] DVASPECT dwDrawAspect, int lindex, IntPtr pvAspect, IntPtr ptd, IntPtr hdcTargetDev,
                 IntPtr hdcDraw, ref COMRECT lprcBounds, ref COMRECT lprcWBounds, IntPtr pfnContinue, int dwContinue);

        [PreserveSig]
        int GetColorSet(int dwDrawAspect, int lindex, IntPtr pvAspect, IntPtr ptd, IntPtr hicTargetDev, out IntPtr ppColorSet);

        [PreserveSig]
        int Freeze(int dwDrawAspect, int lindex, IntPtr pvAspect, out int pdwFreeze);

        [PreserveSig]
        int Unfreeze(int dwFreeze);

        void SetAdvise(int aspects, int advf, [MarshalAs(UnmanagedType.Interface)] IAdviseSink pAdvSink);

        void GetAdvise([MarshalAs(UnmanagedType.LPArray)] int[] paspects, [MarshalAs(UnmanagedType.LPArray)] int[] advf,
                       [MarshalAs(UnmanagedType.LPArray)] IAdviseSink[] pAdvSink);
    }

    /// <summary>The Win32 RECT, as IViewObject.Draw takes it.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct COMRECT
    {
        /// <summary>
        /// The four ints must stay in this order and type so the struct matches RECT's memory
        /// layout.
        /// </summary>
        public int left;
        public int top;
        public int right;
        public int bottom;

        public COMRECT(int left, int top, int right, int bottom)
        {
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
        }
    }
}
