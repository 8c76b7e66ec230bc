/*
 * Tests a playlist event's XML round trip, its weekly recurrence and the defaults a bare element
 * gives. Each test builds an RVPlaylistEvent directly. The round-trip test feeds WriteXElement's
 * SaveToFile output straight into ReadXElement on a fresh instance, so what is written must be
 * enough to read the event back.
 */
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.Common;

namespace ProPresenter.BO.RenderingEngine.Tests;

public class RVPlaylistEventTests
{
    [Fact]
    public void A_scheduled_event_is_written_and_read_back()
    {
        var written = new RVPlaylistEvent
        {
            Name = "Sunday service",
            DocumentCueUUID = Guid.NewGuid(),
            Date = new DateTime(2030, 3, 3, 10, 30, 0),
            RepeatType = RVPlaylistEventRepeatType.RepeatWeekly,
        };

        var read = new RVPlaylistEvent();
        read.ReadXElement(new RVSerializerInfo(), written.WriteXElement(RVSerializerMode.SaveToFile));

        Assert.Equal("Sunday service", read.Name);
        Assert.Equal(written.DocumentCueUUID, read.DocumentCueUUID);
        Assert.Equal(written.Date, read.Date);
        Assert.Equal(RVPlaylistEventRepeatType.RepeatWeekly, read.RepeatType);
    }

    [Fact]
    public void A_weekly_event_that_started_in_the_past_recurs_on_its_weekday_and_time()
    {
        // This is midnight thirty days ago plus nine hours, so the start falls on a whole hour
        // about four weeks before now, and a weekly event then has an occurrence on each side of
        // now.
        var start = DateTime.Now.AddDays(-30).Date.AddHours(9);
        var weekly = new RVPlaylistEvent { Date = start, RepeatType = RVPlaylistEventRepeatType.RepeatWeekly };

        var previous = weekly.PreviousOccurrence.Value;
        var next = weekly.NextOccurrence.Value;
        Assert.True(previous <= DateTime.Now && DateTime.Now < next);
        Assert.Equal(TimeSpan.FromDays(7), next - previous);
        Assert.Equal(start.DayOfWeek, next.DayOfWeek);
        Assert.Equal(start.TimeOfDay, next.TimeOfDay);
    }

    [Fact]
    public void An_event_read_without_name_or_repeat_type_gets_the_defaults()
    {
        // Name and repeat type start with non-default values, so the asserts show that reading an
        // empty element replaced them rather than leaving them.
        var read = new RVPlaylistEvent { Name = "Old", RepeatType = RVPlaylistEventRepeatType.RepeatDaily };

        read.ReadXElement(new RVSerializerInfo(), new System.Xml.Linq.XElement("RVEvent"));

        Assert.Equal("New Event", read.Name);
        Assert.Equal(RVPlaylistEventRepeatType.NoRepeat, read.RepeatType);
    }
}
