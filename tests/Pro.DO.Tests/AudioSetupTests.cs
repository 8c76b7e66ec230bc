/*
 * Exercises saving and loading of the audio setup. A configured setup is serialized and read into
 * a fresh one. A channel map is shown to stay usable after a rejected toggle. Pre-migration
 * settings are read into per-channel delays, a master level and bus routing. Each test builds
 * AudioSetup with a null argument and works through a destination's routing, whose channel map
 * pairs buses with output channels.
 */
using Pro.DO.Audio;
using ProtoAudio = Pro.SerializationInterop.RVProtoData.Audio;

namespace Pro.DO.Tests;

public class AudioSetupTests
{
    [Fact]
    public void SavedSetupReadsBackIntoANewSetup()
    {
        var setup = new AudioSetup(null);
        setup.Buses.Resize(3);
        setup.Buses[1].Name = "Band";
        setup.Buses[1].Level = 0.5;
        setup.MonitorOnMains = true;
        var routing = setup.SdiNdiOutputDestination.Routing;
        // Clearing first leaves only the toggled pairing, so the later check that bus 0 and
        // channel 0 are unmapped shows the copy carries no default mapping.
        routing.ChannelMap.ClearMap();
        // Indexes channel 4 without resizing, so this relies on the SDI/NDI destination already
        // having at least five channels.
        routing.ChannelMap.ToggleOn(setup.Buses[1], routing.ChannelSet[4]);

        var copy = new AudioSetup(null);
        // The copy is a separate instance, so every assertion below reads only state that went
        // through the serialized form.
        copy.Deserialize(setup.Serialize());

        Assert.Equal(3, copy.BusCount);
        Assert.Equal("Band", copy.Buses[1].Name);
        Assert.Equal(0.5, copy.Buses[1].Level);
        Assert.True(copy.MonitorOnMains);
        var copied = copy.SdiNdiOutputDestination.Routing;
        Assert.True(copied.ChannelMap.IsMapped(copy.Buses[1], copied.ChannelSet[4]));
        Assert.False(copied.ChannelMap.IsMapped(copy.Buses[0], copied.ChannelSet[0]));
    }

    [Fact]
    public void AChannelMapStaysEditableAfterAToggleForABusItDoesNotHold()
    {
        var setup = new AudioSetup(null);
        setup.Buses.Resize(2);
        var routing = setup.MainOutputDestination.Routing;
        routing.ChannelSet.Resize(2);

        // A Bus created outside the setup is not one of its buses, so ToggleOn throws; the next
        // toggle shows the failed call left the map editable.
        Assert.Throws<ArgumentException>(() => routing.ChannelMap.ToggleOn(new Bus(), routing.ChannelSet[0]));
        routing.ChannelMap.ToggleOn(setup.Buses[1], routing.ChannelSet[0]);

        Assert.True(routing.ChannelMap.IsMapped(setup.Buses[1], routing.ChannelSet[0]));
    }

    [Fact]
    public void PreMigrationSettingsGiveEveryMainChannelTheOneDelayAndRouteEachListedChannel()
    {
        // Logical channel 1, named Band, lists physical channels 0 and 1, and logical channel 0
        // lists none. One delay and one master level apply to the whole output.
        var bus = new ProtoAudio.Types.LogicalChannel { Index = 1, Name = "Band" };
        bus.PhysicalAudioChannels.Add(new ProtoAudio.Types.LogicalChannel.Types.OutputChannel { Index = 0 });
        bus.PhysicalAudioChannels.Add(new ProtoAudio.Types.LogicalChannel.Types.OutputChannel { Index = 1 });
        var output = new ProtoAudio.Types.SettingsDocument.Types.OutputSetup { AudioDelay = 0.25, MasterLevel = 0.8 };
        output.LogicalChannels.Add(new ProtoAudio.Types.LogicalChannel { Index = 0 });
        output.LogicalChannels.Add(bus);
        // Two physical channels become the main channels, and each must take the output's single
        // 0.25-second delay.
        for (uint i = 0; i < 2; i++)
            output.PhysicalChanels.Add(new ProtoAudio.Types.PhysicalChannel { Index = i });

        var setup = new AudioSetup(null);
        setup.Deserialize(new ProtoAudio.Types.SettingsDocument { OutputSetup = output });

        var routing = setup.MainOutputDestination.Routing;
        Assert.All(routing.ChannelSet, c => Assert.Equal(0.25, c.Delay.TotalSeconds));
        Assert.Equal(0.8, routing.MasterChannel.Level);
        Assert.Equal("Band", setup.Buses[1].Name);
        Assert.True(routing.ChannelMap.IsMapped(setup.Buses[1], routing.ChannelSet[0]));
        Assert.True(routing.ChannelMap.IsMapped(setup.Buses[1], routing.ChannelSet[1]));
        // Logical channel 0 listed no physical channels, so bus 0 stays unrouted.
        Assert.False(routing.ChannelMap.IsMapped(setup.Buses[0], routing.ChannelSet[0]));
    }
}
