using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.UI.OutputConfiguration;

/// <summary>
/// A device and mode to assign: with a target type a new screen of that type is made for it,
/// without one it goes to the target rectangle of an existing screen.
/// </summary>
public record DeviceCommandParameter(IDevice Device, IDeviceMode Mode, HardwareScreenRectangleOptions TargetRectangle, ScreenTargetType? ScreenTargetType = null);
