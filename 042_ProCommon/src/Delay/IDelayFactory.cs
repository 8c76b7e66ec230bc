namespace Pro.Common.Delay;

/// <summary>Waits, injectable so tests need not.</summary>
public interface IDelayFactory
{
    Task Delay(TimeSpan delay, CancellationToken cancellationToken = default);
}
