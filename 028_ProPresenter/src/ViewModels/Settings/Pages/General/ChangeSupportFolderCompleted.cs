namespace ProPresenter.ViewModels.Settings.Pages.General;

// This is a record class for the ProPresenter Support Folder location changing
public record ChangeSupportFolderCompleted(string OldSupportFolder, string NewSupportFolder, bool Success);
