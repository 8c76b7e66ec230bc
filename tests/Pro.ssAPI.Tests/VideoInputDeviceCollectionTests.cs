using System.Runtime.InteropServices;
using Pro.ssAPI.Devices;
using ProPresenterCore.ProCore.Interop;

namespace Pro.ssAPI.Tests;

public class VideoInputDeviceCollectionTests
{
    [Fact]
    public void TheNetworkCastDevice_IsMadeOnce_WithStereoLevelsAndNoModes()
    {
        var collection = new VideoInputDeviceCollection();

        IAirCastVideoInputDevice device = collection.GetOrAddAirCastVideoInputDevice();

        Assert.Same(device, collection.GetOrAddAirCastVideoInputDevice());
        Assert.Single(collection);
        Assert.Equal(("AirCast", VideoDeviceType.Aircast), (device.Name, device.Type));
        // The levels are added after the public view of them is made; the view shows them.
        Assert.Equal(2, device.ChannelLevels.Count);
        Assert.Empty(device.Modes);
    }

    [Fact]
    public void ModesKeepTheirNativeIndexes_WhenAZeroSizedModeComesFirst()
    {
        // Native record: three modes (0x0, 1920x1080, 1280x720) from offset 1552, 32 bytes each;
        // the current mode is native index 1.
        using var native = new ProVideoInputDevice();
        Marshal.WriteInt32(native.__Instance, 520, 3);
        Marshal.WriteInt32(native.__Instance, 524, 1);
        Marshal.WriteInt32(native.__Instance, 1552 + 32, 1920);
        Marshal.WriteInt32(native.__Instance, 1552 + 36, 1080);
        Marshal.WriteInt32(native.__Instance, 1552 + 64, 1280);
        Marshal.WriteInt32(native.__Instance, 1552 + 68, 720);

        IAirCastVideoInputDevice device = new VideoInputDeviceCollection().GetOrAddAirCastVideoInputDevice();
        device.Update(native);

        Assert.Equal(new[] { 1, 2 }, device.Modes.Select(m => m.ModeIndex));
        Assert.Equal((1920, 1080), (device.CurrentMode.Size.X, device.CurrentMode.Size.Y));
    }
}
