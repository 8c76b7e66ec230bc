namespace ProPresenter.ViewModels.Settings.Pages.Inputs;

/// <summary>
/// Prompts for the AirCast download flow.
/// </summary>
public interface IAirCastPrompt
{
    /// <summary>
    /// Returns true when the user agrees to download.
    /// </summary>
    bool ShowConfirmDownload();
    /// <summary>
    /// Returns true when the user chooses to act again after the failure; false ends the flow.
    /// </summary>
    bool ShowDownloadFailed();
    void ShowPasswordRequired();
}
