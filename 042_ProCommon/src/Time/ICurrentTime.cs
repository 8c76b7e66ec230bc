namespace Pro.Common.Time;

/// <summary>The clock, injectable so time can be fixed in tests.</summary>
public interface ICurrentTime
{
    DateTime Now { get; }

    DateTime UtcNow { get; }
}
