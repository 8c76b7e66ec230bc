/*
 * Wraps a native video output device as an immutable IVideoOutputDevice, copying every value once
 * in the constructor, so later native changes are not reflected unless a new instance is built.
 * Model and Vendor forward the base class values. Modes are numbered by position, so ActiveMode is
 * treated as an index into Modes.
 */
using System.Diagnostics;
using ProPresenterCore.ProCore.Interop;

namespace Pro.ssAPI.Devices
{
	/// <summary>
	/// The debugger summary reads Modes[ActiveMode], using the active mode as a position in Modes.
	/// </summary>
	[DebuggerDisplay("{Name,nq} | Mode {ActiveMode}: {Modes[ActiveMode].Size.X}x{Modes[ActiveMode].Size.Y}")]
	internal class VideoOutputDevice : VideoDevice, IVideoOutputDevice
	{
        public VideoOutputDeviceType DeviceType { get; }

        public string Model => ModelName;

        public string Vendor => VendorID;

		public int ActiveMode { get; }

		public VideoModeCollection Modes { get; }

        public bool IsPrimaryMonitor { get; }

		public Common.Mathematics.Rect<double> SystemFrame { get; }

        public bool SupportsAlphaKey { get; }

        public bool SupportsInternalAlphaKey { get; }

        public bool SupportsExternalAlphaKey { get; }

        public bool SupportsHdrOutput { get; }

        internal VideoOutputDevice(ProVideoOutputDevice nativeDevice)
            : base(nativeDevice.DeviceID, nativeDevice.Name, nativeDevice.DeviceName, nativeDevice.VendorID, nativeDevice.ModelName)
        {
            // The native type number is cast directly, so both numbering schemes must agree; e.g.
            // a native 3 becomes NDI and a native 5 becomes Placeholder.
            DeviceType = (VideoOutputDeviceType)nativeDevice.VideoDeviceType;
            ActiveMode = nativeDevice.CurrentMode;
            // Only the first ModeCount native modes are kept, numbered by position from 0.
            Modes = new VideoModeCollection(nativeDevice.Modes, nativeDevice.ModeCount);
            IsPrimaryMonitor = nativeDevice.IsPrimaryMonitor;
            // The native frame's origin and size are copied into a managed rectangle of doubles,
            // origin first.
            SystemFrame = new Common.Mathematics.Rect<double>(
                new Common.Mathematics.Vector2<double>(nativeDevice.SystemFrame.Origin.X, nativeDevice.SystemFrame.Origin.Y),
                new Common.Mathematics.Vector2<double>(nativeDevice.SystemFrame.Size.Width, nativeDevice.SystemFrame.Size.Height));
            SupportsAlphaKey = nativeDevice.SupportsAlphaKey;
            SupportsInternalAlphaKey = nativeDevice.SupportsInternalAlphaKey;
            SupportsExternalAlphaKey = nativeDevice.SupportsExternalAlphaKey;
            SupportsHdrOutput = nativeDevice.SupportsHdrOutput;
        }
    }
}
