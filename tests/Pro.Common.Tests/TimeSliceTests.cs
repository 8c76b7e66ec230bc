/*
 * Checks TimeSlice arithmetic, comparison and conversion to TimeSpan, and checks that
 * TimeSliceHelper formats and parses the hours:minutes:seconds form.
 */
using Pro.Common.Time;

namespace Pro.Common.Tests;

public class TimeSliceTests
{
    [Fact]
    public void ArithmeticAndComponents()
    {
        // 1 min plus 5 s times 2 gives 70 s, so Minutes is 1 and Seconds holds the remaining 10.
        TimeSlice elapsed = TimeSlice.FromMinutes(1) + TimeSlice.FromSeconds(5) * 2;

        Assert.Equal(70, elapsed.TotalSeconds);
        Assert.Equal(1, elapsed.Minutes);
        Assert.Equal(10, elapsed.Seconds);
        Assert.Equal(TimeSlice.FromSeconds(5), TimeSlice.FromSeconds(25) % TimeSlice.FromSeconds(10));
        Assert.True(TimeSlice.FromMilliseconds(500) < TimeSlice.FromSeconds(1));
        Assert.Equal(TimeSpan.FromSeconds(70), (TimeSpan)elapsed);
    }

    [Fact]
    public void FormatsAsHoursMinutesSeconds()
    {
        // 3725.5 s is 1 h, 2 min and 5.5 s. Passing false drops the milliseconds, and a negative
        // value gets a leading minus.
        Assert.Equal("01:02:05.500", TimeSliceHelper.TimeSliceToString(TimeSlice.FromSeconds(3725.5)));
        Assert.Equal("01:02:05", TimeSlice.FromSeconds(3725.5).TimeSliceToString(false));
        Assert.Equal("-00:00:30", TimeSlice.FromSeconds(-30).TimeSliceToString(false));
    }

    [Fact]
    public void ParsesWhatItFormats()
    {
        Assert.Equal(TimeSlice.FromSeconds(3725.5), TimeSliceHelper.StringToTimeSlice("01:02:05.5"));
        Assert.Equal(TimeSlice.FromSeconds(90), TimeSliceHelper.StringToTimeSlice("1:30"));
        // Text that cannot be parsed yields Zero rather than an exception.
        Assert.Equal(TimeSlice.Zero, TimeSliceHelper.StringToTimeSlice("soon"));
    }
}
