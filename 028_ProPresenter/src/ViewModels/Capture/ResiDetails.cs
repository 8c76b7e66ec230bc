/*
 * Record holding whether to start a stream, an event name and a description.
 */
namespace ProPresenter.ViewModels.Capture;

public record ResiDetails(bool StartStream, string Name, string Description);
