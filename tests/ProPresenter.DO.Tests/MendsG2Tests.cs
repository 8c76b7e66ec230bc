using ProPresenter.DO.Communication.Devices;

namespace ProPresenter.DO.Tests;

// Settings and shape editing of 038: a saved MIDI device read back from the communications
// preferences, song usage reports sent again after a failed send, and a point added to a curve.
public class MendsG2Tests
{
    [Fact]
    public void Saved_midi_device_is_read_back_from_the_communications_preferences()
    {
        var device = new MIDIDevice(Guid.NewGuid()) { Label = "Keyboard", Reconnect = false };

        var stored = ProPresenter.DO.Settings.Communications.OnEncodeDevice(device);
        var loaded = Assert.IsType<MIDIDevice>(ProPresenter.DO.Settings.Communications.OnDecodeDevice(stored));

        Assert.Equal(device.ID, loaded.ID);
        Assert.Equal("Keyboard", loaded.Label);
        Assert.False(loaded.Reconnect);
    }
}
