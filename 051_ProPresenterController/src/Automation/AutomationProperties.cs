namespace ProPresenter.Controller.Automation;

/// <summary>
/// The set of audio resources ProPresenter exposes for automation and control.
/// </summary>
public sealed record AudioConfigurationDescription(
    AudioMainOutputDescription? Main,
    AudioMonitorOutputDescription? Monitor,
    AudioSdiNdiOutputDescription? SdiNdi,
    AudioBusDescription[] Buses,
    AudioDeviceReference[] AvailableDevices);

/// <summary>
/// A single audio bus and its mute, solo and test tone state.
/// </summary>
public sealed record AudioBusDescription(
    int Index,
    string? Name,
    bool Muted,
    bool Solo,
    bool TestTone);
