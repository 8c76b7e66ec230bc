/*
 * Delegates to Task.Delay, which completes after the delay or is cancelled through the token.
 */
namespace Pro.Common.Delay;

public class DelayFactory : IDelayFactory
{
    public Task Delay(TimeSpan delay, CancellationToken cancellationToken = default) => Task.Delay(delay, cancellationToken);
}
