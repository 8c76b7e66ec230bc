/*
 * A double count of seconds with TimeSpan-like construction, components and arithmetic. Every
 * other unit is derived from the seconds. Conversion to TimeSpan is implicit and the reverse is
 * explicit, so both types can mix. Equality, ordering and hashing all compare the seconds alone.
 */
namespace Pro.Common.Time;

/// <summary>A span of time held as seconds.</summary>
public readonly struct TimeSlice : IEquatable<TimeSlice>, IComparable<TimeSlice>
{
    public static readonly TimeSlice Zero = new(0);
    /// <summary>
    /// Converting MaxValue to TimeSpan throws, because TimeSpan.FromSeconds overflows far below
    /// double.MaxValue.
    /// </summary>
    public static readonly TimeSlice MaxValue = new(double.MaxValue);

    public TimeSlice(double totalSeconds) => TotalSeconds = totalSeconds;

    public double TotalSeconds { get; }
    public double TotalMilliseconds => TotalSeconds * 1000;
    public double TotalMinutes => TotalSeconds / 60;
    public double TotalHours => TotalSeconds / 3600;

    // Whole components of the span, signed like the span, as TimeSpan gives them.
    public int Days => (int)(TotalSeconds / 86400);
    /// <summary>
    /// Example: 90061 seconds gives Days 1, Hours 25.02 % 24 → 1, Minutes 1501.02 % 60 → 1 and
    /// Seconds 1. A negative span such as -90 gives Minutes -1 and Seconds -30.
    /// </summary>
    public int Hours => (int)(TotalSeconds / 3600 % 24);
    public int Minutes => (int)(TotalSeconds / 60 % 60);
    public int Seconds => (int)(TotalSeconds % 60);

    public static TimeSlice FromMilliseconds(double milliseconds) => new(milliseconds / 1000);
    public static TimeSlice FromSeconds(double seconds) => new(seconds);
    public static TimeSlice FromMinutes(double minutes) => new(minutes * 60);
    public static TimeSlice FromHours(double hours) => new(hours * 3600);
    public static TimeSlice FromDays(double days) => new(days * 86400);

    /// <summary>
    /// This throws for spans outside TimeSpan's range.
    /// </summary>
    public static implicit operator TimeSpan(TimeSlice slice) => TimeSpan.FromSeconds(slice.TotalSeconds);
    public static explicit operator TimeSlice(TimeSpan span) => new(span.TotalSeconds);

    public static TimeSlice operator +(TimeSlice a, TimeSlice b) => new(a.TotalSeconds + b.TotalSeconds);
    public static TimeSlice operator -(TimeSlice a, TimeSlice b) => new(a.TotalSeconds - b.TotalSeconds);
    public static TimeSlice operator -(TimeSlice a) => new(-a.TotalSeconds);
    public static TimeSlice operator *(TimeSlice a, double factor) => new(a.TotalSeconds * factor);
    public static TimeSlice operator *(double factor, TimeSlice a) => new(a.TotalSeconds * factor);
    public static TimeSlice operator /(TimeSlice a, double divisor) => new(a.TotalSeconds / divisor);
    /// <summary>
    /// The ratio of two spans is a plain number. Dividing by Zero gives infinity, or NaN for Zero
    /// over Zero.
    /// </summary>
    public static double operator /(TimeSlice a, TimeSlice b) => a.TotalSeconds / b.TotalSeconds;
    /// <summary>
    /// The remainder takes the sign of a, so -90 s % 60 s is -30 s.
    /// </summary>
    public static TimeSlice operator %(TimeSlice a, TimeSlice b) => new(a.TotalSeconds % b.TotalSeconds);

    public TimeSlice Add(TimeSlice other) => this + other;
    public TimeSlice Subtract(TimeSlice other) => this - other;
    public TimeSlice Abs() => new(Math.Abs(TotalSeconds));

    /// <summary>
    /// These operators use double ==, so a NaN slice is unequal to itself here.
    /// </summary>
    public static bool operator ==(TimeSlice a, TimeSlice b) => a.TotalSeconds == b.TotalSeconds;
    public static bool operator !=(TimeSlice a, TimeSlice b) => a.TotalSeconds != b.TotalSeconds;
    public static bool operator <(TimeSlice a, TimeSlice b) => a.TotalSeconds < b.TotalSeconds;
    public static bool operator >(TimeSlice a, TimeSlice b) => a.TotalSeconds > b.TotalSeconds;
    public static bool operator <=(TimeSlice a, TimeSlice b) => a.TotalSeconds <= b.TotalSeconds;
    public static bool operator >=(TimeSlice a, TimeSlice b) => a.TotalSeconds >= b.TotalSeconds;

    /// <summary>
    /// double.Equals treats NaN as equal to itself, which matches GetHashCode and CompareTo.
    /// </summary>
    public bool Equals(TimeSlice other) => TotalSeconds.Equals(other.TotalSeconds);
    public override bool Equals(object? obj) => obj is TimeSlice other && Equals(other);
    public override int GetHashCode() => TotalSeconds.GetHashCode();
    /// <summary>
    /// CompareTo orders NaN before every other value.
    /// </summary>
    public int CompareTo(TimeSlice other) => TotalSeconds.CompareTo(other.TotalSeconds);

    public override string ToString() => TimeSliceHelper.TimeSliceToString(this, true);
}
