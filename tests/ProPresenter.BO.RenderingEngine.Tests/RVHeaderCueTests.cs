/*
 * Writes a header cue to an XElement in SaveToFile mode, reads it into a new instance and checks
 * each timer and display property. Duration was never set and reads back as "00:00:00". Colours
 * are compared by ToArgb, because Color equality also compares names and how the colour was made.
 */
using ProPresenter.BO.RenderingEngine.Entities.Cue;
using ProPresenter.Common;

namespace ProPresenter.BO.RenderingEngine.Tests;

public class RVHeaderCueTests
{
    [Fact]
    public void A_header_keeps_its_timer_settings_when_written_and_read_back()
    {
        var timer = Guid.NewGuid();
        var written = new RVHeaderCue
        {
            DisplayName = "Worship",
            TimerUUID = timer,
            TimerType = 1,
            EndTime = "10:30:00",
            CountDownToTimeFormat = 1,
            AllowOverRun = true,
            Color = System.Drawing.Color.FromArgb(255, 255, 0, 0),
        };

        var read = new RVHeaderCue();
        read.ReadXElement(new RVSerializerInfo(), written.WriteXElement(RVSerializerMode.SaveToFile));

        Assert.Equal("Worship", read.DisplayName);
        Assert.Equal(timer, read.TimerUUID);
        Assert.Equal(1, read.TimerType);
        Assert.Equal("10:30:00", read.EndTime);
        Assert.Equal("00:00:00", read.Duration);
        Assert.Equal(1, read.CountDownToTimeFormat);
        Assert.True(read.AllowOverRun);
        Assert.Equal(System.Drawing.Color.FromArgb(255, 255, 0, 0).ToArgb(), read.Color.ToArgb());
    }
}
