using ProPresenter.DO.Looks;

namespace ProPresenter.DO.Events;

/// <summary>
/// Published when the look currently shown changes.
/// </summary>
public record CurrentLookUpdated(LiveAudienceLook LiveLook) : IApplicationEvent;
