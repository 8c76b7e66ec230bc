namespace ProPresenter.DO.Events;

/// <summary>
/// Published when the focused cue (the presentation shown for editing and triggering) changes.
/// </summary>
public record CueFocusChange : IApplicationEvent;
