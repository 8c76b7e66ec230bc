using Pro.Common.Time;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// Holds information about a countdown
/// </summary>
public struct CountdownData
{
    /// <summary>
    /// The amount of time remaining
    /// </summary>
    public TimeSlice TimeRemaining { get; set; }

    /// <summary>
    /// If the countdown is looping
    /// </summary>
    public bool IsLooping { get; set; }

    /// <summary>
    /// Initializes a new instance of <see cref="CountdownData"/>
    /// </summary>
    /// <param name="timeRemaining">The amount of time remaining</param>
    /// <param name="isLooping">If the countdown is looping</param>
    public CountdownData(TimeSlice timeRemaining, bool isLooping)
    {
        // As a struct with a default value, an unset TimeRemaining holds the default TimeSlice and
        // IsLooping is false.
        this.TimeRemaining = timeRemaining;
        // Setters stay public, so a copy can be changed without touching the original.
        this.IsLooping = isLooping;
    }
}
