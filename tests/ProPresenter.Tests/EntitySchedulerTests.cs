using Pro.Common.Logging;
using ProPresenter.Services;

namespace ProPresenter.Tests;

// The scheduler the document entities run their changes on: one queued action at a time.
public class EntitySchedulerTests
{
    [Fact]
    public async Task A_caller_awaiting_a_queued_action_goes_on_outside_the_scheduler()
    {
        await using var scheduler = new EntityScheduler(new Logger());

        // Awaited as a caller without a synchronization context (a pool thread) awaits it.
        var insideAfterwards = await Task.Run(async () =>
        {
            await scheduler.InvokeAsync(() => 1);
            return scheduler.IsRunningAction;
        });

        Assert.False(insideAfterwards);
    }
}
