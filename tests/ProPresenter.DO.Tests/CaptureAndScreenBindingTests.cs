using Pro.Common.Mathematics;
using Pro.DO.Audio;
using Pro.Entity;
using ProPresenter.DO.Capture;
using ProPresenter.DO.OutputConfiguration;
using CaptureStream = ProPresenter.DO.Capture.Stream;
using static ProPresenter.DO.Tests.CalendarActionBindingTests;

namespace ProPresenter.DO.Tests;

// A capture stream's destination changed and loaded, and a screen's devices stored in its entity
// and read back.
public class CaptureAndScreenBindingTests
{
    [Fact]
    public void A_capture_stream_changes_its_destination_to_disk_and_to_hls_and_a_saved_hls_stream_loads()
    {
        var stream = new CaptureStream(new ChannelSet<Bus>(), new DestinationFactory());

        stream.DestinationType = DestinationType.Disk;
        Assert.IsType<DiskDestination>(Assert.Single(stream));
        stream.DestinationType = DestinationType.HLS;
        Assert.IsType<HlsDestination>(Assert.Single(stream));

        // A copy is the stream saved and loaded again.
        Assert.IsType<HlsDestination>(Assert.Single(stream.Clone()));
    }

    [Fact]
    public void A_screens_devices_and_subrect_are_stored_in_its_entity_and_read_back()
    {
        var values = new ValuesFactory(new SilentErrorReporter(), new InlineScheduler());
        var entity = values.Create<IScreen>();
        var screen = new Screen();
        using var binder = screen.Bind(values, entity);
        var main = new PlaceholderDevice(new Vector2<int>(1920, 1080));
        var alpha = new PlaceholderDevice(new Vector2<int>(1280, 720));

        // Devices assigned while the screen is bound are stored in its entity.
        screen.MainOutput.OutputDevice = main;
        screen.MainOutput.Subrect = new Rect<double>(new Vector2<double>(960, 0), new Vector2<double>(960, 540));
        screen.AlphaOutput.OutputDevice = alpha;
        var loaded = new Screen();
        using var loadBinder = loaded.Bind(values, entity);
        loadBinder.InitializeLeftFromRight();

        Assert.Equal(main.DeviceID, loaded.MainOutput.OutputDevice!.DeviceID);
        Assert.Equal(screen.MainOutput.Subrect, loaded.MainOutput.Subrect);
        Assert.Equal(alpha.DeviceID, loaded.AlphaOutput.OutputDevice!.DeviceID);
    }
}
