/*
 * Immutable record holding a prop's ID, remaining time, paused flag and progress value.
 */
using System;

namespace ProPresenter.SendData.Props;

public record PropStatus(Guid PropID, double TimeRemaining, bool IsPaused, double Progress);
