/*
 * Reads the system clock as DateTimeOffset, with the local offset or UTC.
 */
namespace Pro.Common.Time;

public class CurrentTimeOffset : ICurrentTimeOffset
{
    public DateTimeOffset Now => DateTimeOffset.Now;

    public DateTimeOffset UtcNow => DateTimeOffset.UtcNow;
}
