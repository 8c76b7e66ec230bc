using ProPresenter.DO.OutputConfiguration;
using ProPresenter.UI.ViewModels.OutputConfiguration;

namespace ProPresenter.ViewModels.OutputConfiguration;

/// <summary>
/// Converting between different different <see cref="BlackmagicAlphaKeyType"/> enumeration types.
/// </summary>
public static class BlackmagicAlphaKeyTypeExtensions
{
    /// <summary>
    /// Returns the view model type for this data object type.
    /// </summary>
    public static UI.ViewModels.OutputConfiguration.BlackmagicAlphaKeyType ToViewModelType( this DO.OutputConfiguration.BlackmagicAlphaKeyType type )
    {
        // Only FillAndKey is matched; every other stored value, including unknown ones, becomes
        // SingleLink.
        switch ( type )
        {
            case DO.OutputConfiguration.BlackmagicAlphaKeyType.FillAndKey:
                return UI.ViewModels.OutputConfiguration.BlackmagicAlphaKeyType.FillAndKey;
            // SingleLink is the catch-all, so a key type added later reads as SingleLink until it
            // gets its own case.
            default:
                return UI.ViewModels.OutputConfiguration.BlackmagicAlphaKeyType.SingleLink;
        }
    }

    /// <summary>
    /// Returns the data object type for this view model type.
    /// </summary>
    public static DO.OutputConfiguration.BlackmagicAlphaKeyType ToDataObjectType( this UI.ViewModels.OutputConfiguration.BlackmagicAlphaKeyType type )
    {
        switch ( type )
        {
            case UI.ViewModels.OutputConfiguration.BlackmagicAlphaKeyType.FillAndKey:
                return DO.OutputConfiguration.BlackmagicAlphaKeyType.FillAndKey;
            // Same fallback as ToViewModelType, so FillAndKey and SingleLink round-trip unchanged
            // while any other value collapses to SingleLink.
            default:
                return DO.OutputConfiguration.BlackmagicAlphaKeyType.SingleLink;
        }
    }
}
