/*
 * Hands out ComponentResourceKeys for the theme's icon resources, one static property per icon,
 * plus GetIcon to look a key up in the running application. Each key pairs typeof(Icons) with
 * "Icon_" followed by the property name. A resource dictionary must define an image under the same
 * key for a lookup to find it. Callers can use a property in XAML through x:Static, or pass it to
 * GetIcon, which returns null rather than throwing.
 */
using System.Windows;
using System.Windows.Media;

namespace Pro.UI.Themes
{
    /// <summary>Defines strongly-typed accessors for the icon resources of the theme.</summary>
    public static class Icons
    {
        /// <summary>
        /// Each read builds a new key. ComponentResourceKey compares by type and id, so a fresh
        /// instance still finds the same resource and no cache is needed.
        /// </summary>
        public static ComponentResourceKey APlayLogomark                 => new(typeof(Icons), "Icon_APlayLogomark");
        /// <summary>
        /// Using typeof(Icons) as the key's type places the key in this assembly, where WPF
        /// searches its theme dictionary for component resource keys. An equal key defined in
        /// application resources is found as well.
        /// </summary>
        public static ComponentResourceKey BackgroundEffects             => new(typeof(Icons), "Icon_BackgroundEffects");
        public static ComponentResourceKey Bell                          => new(typeof(Icons), "Icon_Bell");
        public static ComponentResourceKey Library                       => new(typeof(Icons), "Icon_Library");
        public static ComponentResourceKey LinkIcon                      => new(typeof(Icons), "Icon_LinkIcon");
        public static ComponentResourceKey MacroDefault                  => new(typeof(Icons), "Icon_MacroDefault");
        public static ComponentResourceKey MediaBinFolder                => new(typeof(Icons), "Icon_MediaBinFolder");
        public static ComponentResourceKey MediaBinPlaylist              => new(typeof(Icons), "Icon_MediaBinPlaylist");
        public static ComponentResourceKey MediaBinPlaylistHeader        => new(typeof(Icons), "Icon_MediaBinPlaylistHeader");
        public static ComponentResourceKey MediaBinSmartPlaylist         => new(typeof(Icons), "Icon_MediaBinSmartPlaylist");
        public static ComponentResourceKey MediaBinVideoInputPlaylist    => new(typeof(Icons), "Icon_MediaBinVideoInputPlaylist");
        public static ComponentResourceKey Playlist                      => new(typeof(Icons), "Icon_Playlist");
        public static ComponentResourceKey ProContent                    => new(typeof(Icons), "Icon_ProContent");
        /// <summary>
        /// These are expression-bodied getters rather than fields, so no key exists until one is
        /// read and no static initialization order matters.
        /// </summary>
        public static ComponentResourceKey ProDisplay                    => new(typeof(Icons), "Icon_ProDisplay");
        public static ComponentResourceKey Search                        => new(typeof(Icons), "Icon_Search");
        public static ComponentResourceKey SettingsAudio                 => new(typeof(Icons), "Icon_SettingsAudio");
        public static ComponentResourceKey SettingsDevices               => new(typeof(Icons), "Icon_SettingsDevices");
        public static ComponentResourceKey SettingsGeneral               => new(typeof(Icons), "Icon_SettingsGeneral");
        public static ComponentResourceKey SettingsGroups                => new(typeof(Icons), "Icon_SettingsGroups");
        public static ComponentResourceKey SettingsImport                => new(typeof(Icons), "Icon_SettingsImport");
        public static ComponentResourceKey SettingsInputs                => new(typeof(Icons), "Icon_SettingsInputs");
        public static ComponentResourceKey SettingsIntegrations          => new(typeof(Icons), "Icon_SettingsIntegrations");
        public static ComponentResourceKey SettingsLabels                => new(typeof(Icons), "Icon_SettingsLabels");
        public static ComponentResourceKey SettingsMedia                 => new(typeof(Icons), "Icon_SettingsMedia");
        public static ComponentResourceKey SettingsMediaSearch           => new(typeof(Icons), "Icon_SettingsMediaSearch");
        public static ComponentResourceKey SettingsMultiTracksSearchIcon => new(typeof(Icons), "Icon_SettingsMultiTracksSearchIcon");
        public static ComponentResourceKey SettingsNdi                   => new(typeof(Icons), "Icon_SettingsNdi");
        public static ComponentResourceKey SettingsNetwork               => new(typeof(Icons), "Icon_SettingsNetwork");
        public static ComponentResourceKey SettingsNetworkLinkSearchIcon => new(typeof(Icons), "Icon_SettingsNetworkLinkSearchIcon");
        public static ComponentResourceKey SettingsRalvavia              => new(typeof(Icons), "Icon_SettingsRalvavia");
        public static ComponentResourceKey SettingsRegistrationSignedIn  => new(typeof(Icons), "Icon_SettingsRegistrationSignedIn");
        public static ComponentResourceKey SettingsRegistrationSignedOut => new(typeof(Icons), "Icon_SettingsRegistrationSignedOut");
        public static ComponentResourceKey SettingsResiSearchIcon        => new(typeof(Icons), "Icon_SettingsResiSearchIcon");
        public static ComponentResourceKey SettingsScreen                => new(typeof(Icons), "Icon_SettingsScreen");
        public static ComponentResourceKey SettingsSync                  => new(typeof(Icons), "Icon_SettingsSync");
        public static ComponentResourceKey SettingsUpdates               => new(typeof(Icons), "Icon_SettingsUpdates");
        public static ComponentResourceKey SettingsVelreRelSearchIcon    => new(typeof(Icons), "Icon_SettingsVelreRelSearchIcon");
        /// <summary>
        /// To add an icon, follow the same pattern with a new id and define the resource under the
        /// matching key. The id string is not tied to the property name, so a typo, or a rename
        /// that leaves the dictionary behind, compiles fine but makes GetIcon return null.
        /// </summary>
        public static ComponentResourceKey SyncAvailableCloudWorkspace   => new(typeof(Icons), "Icon_SyncAvailableCloudWorkspace");

        /// <summary>
        /// The icon under the key in the application's resources; null when there is no
        /// application, the key is missing, or the resource is not an image.
        /// </summary>
        public static ImageSource? GetIcon(ComponentResourceKey key) => Application.Current?.TryFindResource(key) as ImageSource;
    }
}
