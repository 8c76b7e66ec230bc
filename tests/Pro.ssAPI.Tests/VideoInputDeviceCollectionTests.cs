using Pro.ssAPI.Devices;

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
}
