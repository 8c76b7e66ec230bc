namespace ProPresenter.ViewModels.Workspaces;

/// <summary>
/// Loads the fonts a cloud workspace syncs into the font library while the app runs.
/// </summary>
public interface ISyncedFontLoader
{
    void Start();
}
