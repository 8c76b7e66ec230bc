namespace ProPresenter.DO.OutputConfiguration;

/// <summary>
/// Represents the type of a Blackmagic device.
/// </summary>
public enum BlackmagicAlphaKeyType
{
    /// <summary>
    /// An external Blackmagic device.
    /// </summary>
    External,

    /// <summary>
    /// An internal Blackmagic device.
    /// </summary>
    Internal
}
