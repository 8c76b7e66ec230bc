namespace Pro.Common.Time;

/// <summary>The clock as <see cref="DateTimeOffset"/>s, injectable so time can be fixed in tests.</summary>
public interface ICurrentTimeOffset
{
    DateTimeOffset Now { get; }

    DateTimeOffset UtcNow { get; }
}
