/*
 * Exercises timers, messages, cues, prop triggers and arrangements of the data layer without a UI.
 * Clock is shared by the countdown and elapsed time tests. PublishedEvents collects what a message
 * publishes, so the token test can check that each event is a MessageUpdated for that message. The
 * arrangement test builds its entity record with the value factory and inline scheduler taken from
 * CalendarActionBindingTests through the static using.
 */
using Pro.Common.Time;
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Events;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Timer;
using EntityArrangement = Pro.Entity.IPresentation.Types.IArrangement;
using static ProPresenter.DO.Tests.CalendarActionBindingTests;

namespace ProPresenter.DO.Tests;

public class CueTimerMessageTests
{
    // Hours only when there are any, then minutes and seconds as two digits.
    private static readonly TimerFormatData Clock = new(TimerFormatStyle.ShortTruncated, TimerFormatStyle.Long, TimerFormatStyle.Long, TimerFormatStyle.None);

    [Fact]
    public void CountdownShowsTheTimeLeftAndAnOverrunWithAMinusSign()
    {
        // The countdown is five minutes long, and RunningTime is what remains; each Increment here
        // adds its negative step to that remainder.
        var countdown = new CountdownTimer(TimeSlice.FromMinutes(5));

        // A stopped timer's clock is moved by hand: 1:30 has passed.
        countdown.Increment(TimeSlice.FromSeconds(-90));
        // 300 s minus 90 s leaves 210 s. With no hours the hour part is dropped, and minutes and
        // seconds print as two digits each.
        Assert.Equal("03:30", Clock.FormatTime(countdown.RunningTime));

        // 6:00 has passed: one minute over.
        countdown.Increment(TimeSlice.FromSeconds(-270));
        // 210 s minus 270 s is -60 s, printed with a leading minus; with canBeNegative false the
        // same value prints as zero.
        Assert.Equal("-01:00", Clock.FormatTime(countdown.RunningTime));
        Assert.Equal("00:00", Clock.FormatTime(countdown.RunningTime, canBeNegative: false));
    }

    [Fact]
    public void CountdownToA12HourTimeCountsToItsHourOfTheDay()
    {
        // 3 with PM and 15 in 24-hour form name the same time of day, as do 12 with AM and 0 in
        // 24-hour form.
        var threePm = new CountdownToTime(TimeSlice.FromHours(3), TimeFormat.PM);
        var fifteen = new CountdownToTime(TimeSlice.FromHours(15), TimeFormat.TwentyFour);
        var twelveAm = new CountdownToTime(TimeSlice.FromHours(12), TimeFormat.AM);
        var midnight = new CountdownToTime(TimeSlice.Zero, TimeFormat.TwentyFour);

        // Each RunningTime is read a moment after the other, so a one second window allows for the
        // clock moving between reads.
        Assert.InRange((threePm.RunningTime - fifteen.RunningTime).TotalSeconds, -1, 1);
        Assert.InRange((twelveAm.RunningTime - midnight.RunningTime).TotalSeconds, -1, 1);
    }

    [Fact]
    public void MessageStoresHowItClearsItself()
    {
        var message = new Message(new PublishedEvents(), null!);
        // A message stored with no clear type is cleared by hand.
        Assert.Equal(MessageClearType.Manual, message.ClearType);

        // Once the message is set to clear after a time, the stored form carries both the protobuf
        // AfterTime value and the delay in seconds, 10 here.
        message.ClearType = MessageClearType.AfterTime;
        message.TimeToRemove = TimeSlice.FromSeconds(10);

        var stored = message.Serialize();
        Assert.Equal(Pro.SerializationInterop.RVProtoData.Message.Types.ClearType.AfterTime, stored.ClearType);
        Assert.Equal(10, stored.TimeToRemove);
    }

    [Fact]
    public void ElapsedTimeCountsOnFromItsStartTime()
    {
        // Starting at 10 s and adding 3660.5 s gives 3670.5 s, which is 1 h 1 min 10.5 s.
        var elapsed = new ElapsedTime { StartTime = TimeSlice.FromSeconds(10) };
        // Short hours print without padding, and the short fraction part adds tenths after a dot.
        // Clock has no fraction part, so it drops the half second.
        var withTenths = new TimerFormatData(TimerFormatStyle.Short, TimerFormatStyle.Long, TimerFormatStyle.Long, TimerFormatStyle.Short);

        elapsed.Increment(TimeSlice.FromSeconds(3660.5));

        Assert.Equal("1:01:10.5", withTenths.FormatTime(elapsed.RunningTime));
        Assert.Equal("1:01:10", Clock.FormatTime(elapsed.RunningTime));
    }

    [Fact]
    public void MessageTextFillsItsTokensAndWritesATimerAsItsName()
    {
        var events = new PublishedEvents();
        var message = new Message(events, null!);
        var speaker = new TextToken("Speaker", "Anna");
        var timer = new TimerToken(Guid.NewGuid(), "Service");
        message.Tokens.Add(speaker);
        message.Tokens.Add(timer);

        var unknown = Guid.NewGuid();
        // Tokens are referenced as ${id} in the text. Doubled braces in the interpolated string
        // write literal ones, so the text holds three ${...} references, the last to an id no
        // token has.
        message.Text = $"${{{speaker.ID}}} starts in ${{{timer.ID}}} (${{{unknown}}})";

        // A reference to no token of the message stays as written.
        Assert.Equal($"Anna starts in ${{Service}} (${{{unknown}}})", message.GetMessageText());
        // The text is split into pieces: the first format wraps text token names, the second wraps
        // timer token names, and the unmatched reference stays inside its plain piece.
        Assert.Equal(["<Speaker>", " starts in ", "[Service]", $" (${{{unknown}}})"],
            message.EncodeToComponents("<{0}>", "[{0}]"));
        // Every event published while the tokens and text were set must be a MessageUpdated
        // carrying this message; Assert.All also passes if none was published.
        Assert.All(events.Published, e => Assert.Same(message, Assert.IsType<MessageUpdated>(e).Message));
    }

    [Fact]
    public void CueKeepsItsActionsInTheirOrderAndALaterClearOfTheSameLayerReplacesTheEarlier()
    {
        var cue = new MediaCue();
        var clearSlide = new ClearAction(ClearType.Slide);
        var look = new AudienceLookAction();
        var clearProps = new ClearAction(ClearType.Props);

        cue.AddAction(clearSlide);
        cue.AddAction(look);
        // Inserting at index 1 places the props clear between the two actions already added,
        // giving slide clear, props clear, look.
        cue.InsertActions([clearProps], 1);
        Assert.Equal<IAction>([clearSlide, clearProps, look], cue.Actions);

        // The gateway is given the cue's actions. An incoming slide clear reports only the
        // existing slide clear as replaced, not the props clear or the look.
        new ActionGateway(cue.Actions).HandleIncoming(new ClearAction(ClearType.Slide), out var replaced);

        Assert.Equal<IAction>([clearSlide], replaced);
    }

    [Fact]
    public void PropTriggerCopyKeepsAutoClearOffBesideAPositiveDuration()
    {
        var trigger = new PropActionTrigger { AutoClearDuration = TimeSlice.FromSeconds(5) };
        // Auto clear is turned off after the duration is set, and the copy is checked to keep the
        // disabled flag beside the 5 s duration.
        trigger.AutoClearEnabled = false;

        var copy = (PropActionTrigger)trigger.Clone();

        Assert.Equal(TimeSlice.FromSeconds(5), copy.AutoClearDuration);
        Assert.False(copy.AutoClearEnabled);
    }

    [Fact]
    public void ArrangementLeavesOutGroupsThePresentationLacks()
    {
        var values = new Pro.Entity.ValuesFactory(new SilentErrorReporter(), new InlineScheduler());
        var stored = values.Create<EntityArrangement>();
        Guid verse = Guid.NewGuid(), missing = Guid.NewGuid(), chorus = Guid.NewGuid();

        // The middle id is not in the first set passed, the presentation's groups, so only verse
        // and chorus are written, in their given order.
        Arrangement.WriteGroups(stored.GroupIdentifiersV2, [verse, missing, chorus], new HashSet<Guid> { verse, chorus },
            new HashSet<Guid>(), new HashSet<int> { 0, 1, 2 }, new HashSet<Guid>(), new Dictionary<Guid, int>(), isReset: false);

        Assert.Equal([verse, chorus], stored.GroupIdentifiersV2.Items);
    }

    private sealed class PublishedEvents : IApplicationEventPublisher
    {
        public List<IApplicationEvent> Published { get; } = [];
        public void AddHandler(IApplicationEventHandler handler) { }
        public void RemoveHandler(IApplicationEventHandler handler) { }
        public void Publish(IApplicationEvent @event) => Published.Add(@event);
    }
}
