using System;
using System.Runtime.InteropServices;
using Pro.Common.Mathematics;

namespace Pro.Text
{

    /// <summary>
    /// Represents a glyph
    /// </summary>
    internal class GlyphInfo : InternalBase
    {
        /// <summary>
        /// Prepended to each entry point name, for example "GlyphInfo_GetPoint".
        /// </summary>
        private const string ImportPrefix = "GlyphInfo_";

        /// <summary>
        /// Read from native memory on every access, so it is only valid until the object is
        /// disposed.
        /// </summary>
        public double Baseline
        {
            get
            {
                // Checked before the handle reaches native code, because a destroyed handle must
                // not be passed on.
                EnsureValid();
                return NativeMethods.GetBaseline(Handle);
            }
        }

        internal GlyphInfo(nint handle) : base(handle)
        {
        }
        /// <summary>
        /// Reached only through InternalBase disposal, and only while the handle is non-zero.
        /// </summary>
        protected override void Destroy()
        {
            NativeMethods.DestroyGlyphInfo(Handle);
        }

        /// <summary>
        /// Returns the number of contours for this glyph.
        /// </summary>
        /// <returns>The contour count.</returns>
        public int GetContourCount()
        {
            EnsureValid();
            return NativeMethods.GetContourCount(Handle);
        }

        /// <summary>
        /// Returns the number of outline points in the specified contour.
        /// </summary>
        /// <param name="contourIndex">The contour index.</param>
        /// <returns>The point count.</returns>
        public int GetContourPointCount(int contourIndex)
        {
            EnsureValid();
            return NativeMethods.GetContourPointCount(Handle, contourIndex);
        }

        /// <summary>
        /// Returns the point and control vectors for the given contour and point indices.
        /// </summary>
        /// <param name="contourIndex">The contour index.</param>
        /// <param name="pointIndex">The point index.</param>
        /// <param name="position">Output. The point position vector.</param>
        /// <param name="q0">Output. The first control vector.</param>
        /// <param name="q1">Output. The second control vector.</param>
        public void GetPoint(int contourIndex, int pointIndex, out Vector2<double> position, out Vector2<double> q0, out Vector2<double> q1)
        {
            // Each GetPoint call yields one cubic segment: two control points followed by the end
            // position.
            EnsureValid();
            // Ref arguments must be definitely assigned in C#, so the locals start at zero.
            double x = 0, y = 0;
            double q0x = 0, q0y = 0;
            double q1x = 0, q1y = 0;
            // contourIndex must be below GetContourCount and pointIndex below GetContourPointCount
            // for that contour. Nothing here enforces either limit.
            NativeMethods.GetPoint(Handle, contourIndex, pointIndex, ref x, ref y, ref q0x, ref q0y, ref q1x, ref q1y);
            position = new Vector2<double>(x, y);
            q0 = new Vector2<double>(q0x, q0y);
            q1 = new Vector2<double>(q1x, q1y);
        }

        /// <summary>
        /// Native methods used by the GlyphInfo class.
        /// </summary>
        private static class NativeMethods
        {
            /// <summary>
            /// Destroys the glyph info.
            /// </summary>
            /// <param name="handle">The handle.</param>
            [DllImport("PTW.dll", EntryPoint = ImportPrefix + "DestroyGlyphInfo", CallingConvention = CallingConvention.Cdecl)] public static extern void DestroyGlyphInfo(IntPtr handle);
            /// <summary>
            /// Returns the number of contours for this glyph.
            /// </summary>
            /// <param name="handle">The handle.</param>
            /// <returns>The contour count.</returns>
            [DllImport("PTW.dll", EntryPoint = ImportPrefix + "GetContourCount", CallingConvention = CallingConvention.Cdecl)] public static extern int GetContourCount(IntPtr handle);
            /// <summary>
            /// Returns the number of outline points in the specified contour.
            /// </summary>
            /// <param name="handle">The handle.</param>
            /// <param name="contourIndex">The contour index.</param>
            /// <returns>The point count.</returns>
            [DllImport("PTW.dll", EntryPoint = ImportPrefix + "GetContourPointCount", CallingConvention = CallingConvention.Cdecl)] public static extern int GetContourPointCount(IntPtr handle, int contourIndex);
            /// <summary>
            /// Returns the point and control vectors for the given contour and point indices.
            /// </summary>
            /// <param name="handle">The handle.</param>
            /// <param name="contourIndex">The contour index.</param>
            /// <param name="pointIndex">The point index.</param>
            /// <param name="pX">The p x.</param>
            /// <param name="pY">The p y.</param>
            /// <param name="q0X">The q0 x.</param>
            /// <param name="q0Y">The q0 y.</param>
            /// <param name="q1X">The q1 x.</param>
            /// <param name="q1Y">The q1 y.</param>
            [DllImport("PTW.dll", EntryPoint = ImportPrefix + "GetPoint", CallingConvention = CallingConvention.Cdecl)] public static extern void GetPoint(IntPtr handle, int contourIndex, int pointIndex, ref double pX, ref double pY, ref double q0X, ref double q0Y, ref double q1X, ref double q1Y);
            /// <summary>
            /// Gets the baseline.
            /// </summary>
            /// <param name="handle">The handle.</param>
            /// <returns>The baseline.</returns>
            [DllImport("PTW.dll", EntryPoint = ImportPrefix + "GetBaseline", CallingConvention = CallingConvention.Cdecl)] public static extern double GetBaseline(IntPtr handle);
        }

    }
}
