namespace ProPresenter.ViewModels.Preferences.Resi
{
    /// <summary>
    /// Signs in to the Resi service through the web login dialog.
    /// </summary>
    public interface IResiLogin
    {
        void Login();

        bool CanLogin();
    }
}
