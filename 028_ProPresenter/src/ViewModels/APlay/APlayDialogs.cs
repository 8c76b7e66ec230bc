using Pro.UI.DialogService;
using Pro.UI.Themes;

namespace ProPresenter.ViewModels.APlay;

/// <summary>
/// The icon of the A-Play alerts: the A-Play logomark of the current theme.
/// </summary>
public static class APlayDialogs
{
    public static DialogIcon Alert => new(Icons.GetIcon(Icons.APlayLogomark));
}
