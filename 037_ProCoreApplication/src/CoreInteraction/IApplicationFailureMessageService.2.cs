namespace Pro.CoreApplication.CoreInteraction;

public interface IApplicationFailureMessageService
{
    /// <summary>
    /// Choices offered when the media service fails to start; Retry lets the caller try starting it
    /// again.
    /// </summary>
    enum StartupUserSelection
    {
        Retry,
        Continue,
        Quit
    }

    /// <summary>
    /// Choices offered when the media service API does not match; Update points the user to the
    /// settings page.
    /// </summary>
    enum VersionMismatchUserSelection
    {
        Continue,
        Update,
        Quit
    }

    /// <summary>
    ///     Display an error message to the user that the media service has failed to start
    /// </summary>
    /// <returns>
    ///    * <see cref="StartupUserSelection.Retry"/> - the message was closed and the user would like to retry starting the media service
    ///    * <see cref="StartupUserSelection.Continue"/> - the message was closed but the user wishes to continue without the media service
    ///    * <see cref="StartupUserSelection.Quit"/> - the message was closed and the user wishes to close the application
    /// </returns>
    StartupUserSelection ShowMediaServiceStartupFailure(string error);

    /// <summary>
    ///     Display an error message to the user that the media service API is not compatible with the application
    /// </summary>
    /// <returns>
    ///    * <see cref="VersionMismatchUserSelection.Continue"/> - the message was closed and the user wishes to continue without the media service
    ///    * <see cref="VersionMismatchUserSelection.Update"/> - the message was closed and the user wishes to open the settings page to update the media service
    ///    * <see cref="VersionMismatchUserSelection.Quit"/> - the message was closed and the user wishes to close the application
    /// </returns>
    VersionMismatchUserSelection ShowMediaServiceApiVersionMismatch();

    /// <summary>
    /// Unlike the media prompts, this one returns no choice, so the caller decides what happens
    /// next.
    /// </summary>
    void ShowServiceBootstrapError();
}
