using Pro.Common.Time;

namespace ProPresenter.DO.Events;

/// <summary>
/// Event raised when the video countdown time changes.
/// </summary>
/// <param name="Time">The new time slice for the countdown.</param>
public record VideoCountdownTimeChanged(TimeSlice Time) : IApplicationEvent;
