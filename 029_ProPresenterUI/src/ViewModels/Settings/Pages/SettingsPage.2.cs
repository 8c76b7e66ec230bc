/*
 * Names the settings pages that SetActivePage can open. The values run implicitly from General 0
 * to Control 20, so inserting a member renumbers every member after it.
 */
using Pro.Localization;

namespace ProPresenter.UI.ViewModels.Settings.Pages;

public enum SettingsPage
{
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
    SlideLabels,
    Registration,
    GoPro,
    Remote,
    Control,
}
