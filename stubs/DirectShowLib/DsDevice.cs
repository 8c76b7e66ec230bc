// Stand-in for DirectShowLib's device enumeration: no device of any category is present.
using System;

namespace DirectShowLib
{
    /// <summary>A DirectShow device (a capture card, a camera).</summary>
    public class DsDevice : IDisposable
    {
        public DsDevice(string name, string devicePath)
        {
            this.Name = name;
            this.DevicePath = devicePath;
        }

        public string Name { get; private set; }

        public string DevicePath { get; private set; }

        /// <summary>The device's moniker (its property bag is read through it).</summary>
        public System.Runtime.InteropServices.ComTypes.IMoniker Mon { get; private set; }

        /// <summary>The devices registered in a filter category: none here.</summary>
        public static DsDevice[] GetDevicesOfCat(Guid filterCategory)
        {
            return new DsDevice[0];
        }

        public void Dispose()
        {
        }
    }
}
