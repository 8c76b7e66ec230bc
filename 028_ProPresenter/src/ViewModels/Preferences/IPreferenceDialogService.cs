namespace ProPresenter.ViewModels.Preferences
{
    /// <summary>
    /// Alerts the network preferences show when the remote passwords can't be saved.
    /// </summary>
    public interface IPreferenceDialogService
    {
        /// <summary>
        /// The controller role is enabled without a password.
        /// </summary>
        void ShowPasswordRequired();

        /// <summary>
        /// The observer password is the same as the controller password.
        /// </summary>
        void ShowPasswordIdentical();
    }
}
