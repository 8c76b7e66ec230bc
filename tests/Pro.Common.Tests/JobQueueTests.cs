/*
 * Checks that JobQueue.Take returns OnScreen jobs first, then jobs with the default priority, then
 * Idle jobs, and that jobs of the same priority come out in the order they were added.
 */
using Pro.Common.Background;

namespace Pro.Common.Tests;

public class JobQueueTests
{
    [Fact]
    public void JobsAreTakenByPriorityThenInOrderAdded()
    {
        var queue = new JobQueue();
        queue.AddJob(() => { }, "idle", JobPriority.Idle);
        queue.AddJob(() => { }, "first normal");
        queue.AddJob(() => { }, "on screen", JobPriority.OnScreen);
        queue.AddJob(() => { }, "second normal");

        Assert.Equal(["on screen", "first normal", "second normal", "idle"],
            Enumerable.Range(0, 4).Select(_ => queue.Take().Name));
    }
}
