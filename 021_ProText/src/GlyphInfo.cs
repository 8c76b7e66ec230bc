/*
 * Exposes a native glyph outline through a handle held by InternalBase. Each accessor calls
 * EnsureValid and then a Cdecl import whose entry point is ImportPrefix plus the method name, such
 * as GlyphInfo_GetPoint. Callers read the contour count, then each contour's point count, then
 * each point with its two control points. Destroy hands the handle back to the native library on
 * disposal.
 */
using System.Runtime.InteropServices;
using Pro.Common.Mathematics;

namespace Pro.Text;

internal class GlyphInfo : InternalBase
{
    private const string ImportPrefix = "GlyphInfo_";

    /// <summary>
    /// Fetched from the native side on every read; BuildGeometry reads it once and keeps it in a
    /// local.
    /// </summary>
    public double Baseline
    {
        get {
            EnsureValid();
            return NativeMethods.GetBaseline(Handle);
        }
    }

    internal GlyphInfo(nint handle) : base(handle)
    {
    }

    protected override void Destroy()
    {
        NativeMethods.DestroyGlyphInfo(Handle);
    }

    public int GetContourCount()
    {
        EnsureValid();
        return NativeMethods.GetContourCount(Handle);
    }

    /// <summary>
    /// Expects contourIndex from 0 to GetContourCount() - 1, as BuildGeometry passes it.
    /// </summary>
    public int GetContourPointCount(int contourIndex)
    {
        EnsureValid();
        return NativeMethods.GetContourPointCount(Handle, contourIndex);
    }

    public void GetPoint(
        int contourIndex,
        int pointIndex,
        out Vector2<double> position,
        out Vector2<double> q0,
        out Vector2<double> q1
    )
    {
        EnsureValid();
        // The ref arguments need definitely assigned locals; the native call overwrites them, and
        // the three pairs are then packed into vectors.
        double positionX = 0;
        double positionY = 0;
        double q0X = 0;
        double q0Y = 0;
        double q1X = 0;
        double q1Y = 0;
        NativeMethods.GetPoint(
            Handle, contourIndex, pointIndex, ref positionX, ref positionY, ref q0X, ref q0Y, ref q1X, ref q1Y
        );
        position = new Vector2<double>(positionX, positionY);
        q0 = new Vector2<double>(q0X, q0Y);
        q1 = new Vector2<double>(q1X, q1Y);
    }

    private static class NativeMethods
    {
        private const string Library = "PTW.dll";

        [DllImport(Library, EntryPoint = ImportPrefix + nameof(DestroyGlyphInfo), CallingConvention = CallingConvention.Cdecl)]
        public static extern void DestroyGlyphInfo(nint handle);

        [DllImport(Library, EntryPoint = ImportPrefix + nameof(GetContourCount), CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetContourCount(nint handle);

        [DllImport(Library, EntryPoint = ImportPrefix + nameof(GetContourPointCount), CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetContourPointCount(nint handle, int contourIndex);

        [DllImport(Library, EntryPoint = ImportPrefix + nameof(GetPoint), CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetPoint(
            nint handle,
            int contourIndex,
            int pointIndex,
            ref double pX,
            ref double pY,
            ref double q0X,
            ref double q0Y,
            ref double q1X,
            ref double q1Y
        );

        [DllImport(Library, EntryPoint = ImportPrefix + nameof(GetBaseline), CallingConvention = CallingConvention.Cdecl)]
        public static extern double GetBaseline(nint handle);
    }
}
