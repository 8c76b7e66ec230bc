namespace ProPresenter.UI.ViewModels.OutputConfiguration;

/// <summary>
/// The device-specific part of a screen's alpha key settings (Blackmagic or second-screen); the
/// view picks its template by the concrete contract.
/// </summary>
public interface IHardwareAlphaConfigurationVM
{
}
