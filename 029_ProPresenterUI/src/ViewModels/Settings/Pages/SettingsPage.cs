namespace ProPresenter.UI.ViewModels.Settings.Pages
{
    /// <summary>
    /// The pages available in the Settings window.
    /// </summary>
    public enum SettingsPage
    {
        /// <summary>
        /// Values are implicit, General = 0 to SlideLabels = 16; inserting a member shifts every
        /// later value.
        /// </summary>
        General,
        Screens,
        Import,
        Groups,
        Input,
        Network,
        ProContent,
        Resi,
        Services,
        Audio,
        Advanced,
        Devices,
        Updates,
        Account,
        Media,
        Integrations,
        SlideLabels
    }
}
