/*
 * Application event record carrying a single enabled flag for the stage screens toggle.
 */
using Pro.Common.Components;

namespace ProPresenter.DO.Events;

public record ToggleStageScreensUpdated(bool Enabled) : IApplicationEvent;
