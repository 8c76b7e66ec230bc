/*
 * Declares the application menu's input actions: about, update check, quit, the settings window
 * and one action per settings page. The constructor adds each through the base Add, using its
 * resource key as the identifier and to look up its localized label. Only Quit and OpenSettings
 * receive default gestures, and every page action is given the localized settings title as
 * context.
 */
using Pro.UI.InputActions;
using System.Windows.Input;

namespace ProPresenter.DO.InputActionMap
{
    using Localization = Pro.Localization;

    public class ProMenuGroup : InputActionGroupBase
    {
        /// <summary>
        /// Assigned once by the constructor, like every action property here.
        /// </summary>
        public InputAction About { get; }

        public InputAction CheckForUpdates { get; }

        public InputAction Quit { get; }

        public InputAction OpenSettings { get; }

        public InputAction General { get; }

        public InputAction Screens { get; }

        public InputAction Import { get; }

        public InputAction Groups { get; }

        public InputAction Input { get; }

        public InputAction Network { get; }

        public InputAction Audio { get; }

        public InputAction Devices { get; }

        public InputAction Updates { get; }

        public InputAction Account { get; }

        public InputAction Media { get; }

        public InputAction Integrations { get; }

        public InputAction SlideLabels { get; }

        public ProMenuGroup(string label, InputActionGroupCollectionBase parent) : base(label, parent)
        {
            // About and the update check are added with no gestures and no context.
            About = Add("MAIN_MENU_APPLICATION_ABOUT_PROPRESENTER_title", Localization.LocalizedStrings.Get("MAIN_MENU_APPLICATION_ABOUT_PROPRESENTER_title"));

            CheckForUpdates = Add("MAIN_MENU_APPLICATION_CHECK_FOR_UPDATES_title", Localization.LocalizedStrings.Get("MAIN_MENU_APPLICATION_CHECK_FOR_UPDATES_title"));

            // The identifier key and the label key differ here: the label comes from GLOBAL_QUIT,
            // while the identifier keeps its own key. Ctrl+Q is the default.
            Quit = Add("MAIN_MENU_APPLICATION_QUIT_mac_title", Localization.LocalizedStrings.Get("GLOBAL_QUIT"),
                [VirtualKeyGesture.CreateKeyGesture(VirtualKey.Q, ModifierKeys.Control)]);

            // One key serves as identifier and label lookup for OpenSettings and as the source of
            // the context string below.
            var settingsTitle = "MAIN_MENU_APPLICATION_SETTINGS_title";
            // The array is built once, and the same instance is passed to every page action below.
            var applicationContext = new[] { Localization.LocalizedStrings.Get(settingsTitle) };
            OpenSettings = Add(settingsTitle, Localization.LocalizedStrings.Get(settingsTitle),
                [VirtualKeyGesture.CreateKeyGesture(VirtualKey.F, ModifierKeys.Control)]);

            // Gestures are passed as null so the context array can be given as the fourth
            // positional argument; each settings page therefore starts without a shortcut and is
            // tied to the settings title.
            Account = Add("MAIN_MENU_APPLICATION_SETTINGS_ACCOUNT_title", Localization.LocalizedStrings.Get("MAIN_MENU_APPLICATION_SETTINGS_ACCOUNT_title"), null, applicationContext);

            // Pages are added in this order rather than in the order the properties are declared.
            General = Add("MAIN_MENU_APPLICATION_PREFERENCES_GENERAL_title", Localization.LocalizedStrings.Get("MAIN_MENU_APPLICATION_PREFERENCES_GENERAL_title"), null, applicationContext);

            Updates = Add("MAIN_MENU_APPLICATION_PREFERENCES_UPDATES_title", Localization.LocalizedStrings.Get("MAIN_MENU_APPLICATION_PREFERENCES_UPDATES_title"), null, applicationContext);

            Screens = Add("MAIN_MENU_APPLICATION_PREFERENCES_SCREENS_title", Localization.LocalizedStrings.Get("MAIN_MENU_APPLICATION_PREFERENCES_SCREENS_title"), null, applicationContext);

            Network = Add("MAIN_MENU_APPLICATION_PREFERENCES_NETWORK_title", Localization.LocalizedStrings.Get("MAIN_MENU_APPLICATION_PREFERENCES_NETWORK_title"), null, applicationContext);

            Input = Add("MAIN_MENU_APPLICATION_PREFERENCES_INPUTS_title", Localization.LocalizedStrings.Get("MAIN_MENU_APPLICATION_PREFERENCES_INPUTS_title"), null, applicationContext);

            Devices = Add("MAIN_MENU_APPLICATION_PREFERENCES_DEVICES_title", Localization.LocalizedStrings.Get("MAIN_MENU_APPLICATION_PREFERENCES_DEVICES_title"), null, applicationContext);

            Media = Add("MAIN_MENU_APPLICATION_SETTINGS_MEDIA_title", Localization.LocalizedStrings.Get("MAIN_MENU_APPLICATION_SETTINGS_MEDIA_title"), null, applicationContext);

            Audio = Add("MAIN_MENU_APPLICATION_PREFERENCES_AUDIO_title", Localization.LocalizedStrings.Get("MAIN_MENU_APPLICATION_PREFERENCES_AUDIO_title"), null, applicationContext);

            Import = Add("MAIN_MENU_APPLICATION_PREFERENCES_IMPORT_title", Localization.LocalizedStrings.Get("MAIN_MENU_APPLICATION_PREFERENCES_IMPORT_title"), null, applicationContext);

            Integrations = Add("MAIN_MENU_APPLICATION_SETTINGS_INTEGRATIONS_title", Localization.LocalizedStrings.Get("MAIN_MENU_APPLICATION_SETTINGS_INTEGRATIONS_title"), null, applicationContext);

            // Groups uses the groups-and-labels key, separate from the SlideLabels page below.
            Groups = Add("MAIN_MENU_APPLICATION_PREFERENCES_GROUPS_AND_LABELS_title", Localization.LocalizedStrings.Get("MAIN_MENU_APPLICATION_PREFERENCES_GROUPS_AND_LABELS_title"), null, applicationContext);

            SlideLabels = Add("MAIN_MENU_APPLICATION_SETTINGS_SLIDELABELS_title", Localization.LocalizedStrings.Get("MAIN_MENU_APPLICATION_SETTINGS_SLIDELABELS_title"), null, applicationContext);
        }
    }
}
