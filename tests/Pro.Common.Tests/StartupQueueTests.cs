/*
 * Checks that AfterStartupCompleteQueue holds queued actions until every pending startup has
 * completed, then runs later actions at once. Here two CompleteStartup calls are needed after one
 * AddStartup.
 */
using Pro.Common.Startup;

namespace Pro.Common.Tests;

public class StartupQueueTests
{
    [Fact]
    public void QueuedWorkWaitsForEveryStartupStep()
    {
        var queue = new AfterStartupCompleteQueue();
        var ran = new List<int>();
        queue.Enqueue(() => ran.Add(1));
        queue.AddStartup();

        queue.CompleteStartup();
        Assert.Empty(ran);

        queue.CompleteStartup();
        queue.Enqueue(() => ran.Add(2));
        Assert.Equal([1, 2], ran);
    }
}
