namespace ProPresenter.DO.ProContent;

/// <summary>
/// Represents ProContent connection state.
/// </summary>
public enum ProContentConnectionState
{
    /// <summary>
    /// There is no internet connection.
    /// </summary>
    InternetUnavailable,
    /// <summary>
    /// The service could be reached but reported a failure.
    /// </summary>
    Error,
    /// <summary>
    /// The service was reached successfully.
    /// </summary>
    Connected,
}
