using ProPresenter.UI.ViewModels.OutputConfiguration;

namespace ProPresenter.ViewModels.OutputConfiguration;

/// <summary>
/// Converting between different different <see cref="AlphaBlendMode"/> enumeration types.
/// </summary>
public static class AlphaBlendModeExtensions
{
    /// <summary>
    /// Returns the view model value for this data object type value.
    /// </summary>
    public static AlphaBlendMode ToViewModelValue( this DO.OutputConfiguration.AlphaBlendMode mode )
    {
        // Any value other than ExternalKey or Premultiplied, including undefined casts, maps to
        // Straight, so unknown stored modes never throw.
        switch ( mode )
        {
            case DO.OutputConfiguration.AlphaBlendMode.ExternalKey:
                return AlphaBlendMode.ExternalKey;
            case DO.OutputConfiguration.AlphaBlendMode.Premultiplied:
                return AlphaBlendMode.Premultiplied;
            // Straight is the fallback for every unmatched value, so a new data-object mode
            // silently becomes Straight until a case is added.
            default:
                return AlphaBlendMode.Straight;
        }
    }

    /// <summary>
    /// Returns the data object type value for this view model value.
    /// </summary>
    public static DO.OutputConfiguration.AlphaBlendMode ToDataObjectValue( this AlphaBlendMode mode )
    {
        switch ( mode )
        {
            case AlphaBlendMode.ExternalKey:
                return DO.OutputConfiguration.AlphaBlendMode.ExternalKey;
            case AlphaBlendMode.Premultiplied:
                return DO.OutputConfiguration.AlphaBlendMode.Premultiplied;
            // Mirrors the fallback in ToViewModelValue, so the two conversions round-trip for the
            // three listed modes.
            default:
                return DO.OutputConfiguration.AlphaBlendMode.Straight;
        }
    }
}
