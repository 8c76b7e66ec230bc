/*
 * Application event naming the output destination whose slide was cleared.
 */
namespace ProPresenter.DO.Events;

public record SlideCleared(OutputDestination Destination) : IApplicationEvent;
