// Stand-in for Managed DirectX's Direct3D adapter enumeration: no graphics adapter is reported.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.DirectX.Direct3D
{
    /// <summary>Identity of a display adapter.</summary>
    public class AdapterDetails
    {
        public string Description { get; internal set; }

        public Guid DeviceIdentifier { get; internal set; }
    }

    /// <summary>One display adapter: its ordinal and identity.</summary>
    public class AdapterInformation
    {
        public int Adapter { get; internal set; }

        public AdapterDetails Information { get; internal set; }

        public DisplayMode CurrentDisplayMode { get; internal set; }
    }

    /// <summary>A display mode of an adapter.</summary>
    public struct DisplayMode
    {
        public int Width { get; set; }

        public int Height { get; set; }

        public Format Format { get; set; }
    }

    /// <summary>The adapters Direct3D can render on.</summary>
    public sealed class AdapterListCollection : IEnumerable
    {
        private readonly List<AdapterInformation> _adapters = new List<AdapterInformation>();

        public int Count
        {
            get { return _adapters.Count; }
        }

        public AdapterInformation this[int index]
        {
            get { return _adapters[index]; }
        }

        /// <summary>The primary adapter: none when no adapter is present.</summary>
        public AdapterInformation Default
        {
            get { return _adapters.Count > 0 ? _adapters[0] : null; }
        }

        public IEnumerator GetEnumerator()
        {
            return _adapters.GetEnumerator();
        }
    }

    /// <summary>Direct3D's view of the machine.</summary>
    public static class Manager
    {
        private static readonly AdapterListCollection _adapters = new AdapterListCollection();

        public static AdapterListCollection Adapters
        {
            get { return _adapters; }
        }

        /// <summary>The monitor an adapter drives: none without adapters.</summary>
        public static IntPtr GetAdapterMonitor(int adapter)
        {
            return IntPtr.Zero;
        }

        /// <summary>Whether an adapter can convert between two formats: no adapter can.</summary>
        public static bool CheckDeviceFormatConversion(int adapter, DeviceType checkType, Format sourceFormat, Format targetFormat)
        {
            return false;
        }

        public static bool CheckDeviceFormatConversion(int adapter, DeviceType checkType, Format sourceFormat, Format targetFormat, out int result)
        {
            result = (int)ResultCode.DeviceLost;
            return false;
        }
    }
}
