/*
 * Reads the system clock in local time and UTC.
 */
namespace Pro.Common.Time;

public class CurrentTime : ICurrentTime
{
    public DateTime Now => DateTime.Now;

    public DateTime UtcNow => DateTime.UtcNow;
}
