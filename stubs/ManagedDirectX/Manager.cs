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
    }
}
