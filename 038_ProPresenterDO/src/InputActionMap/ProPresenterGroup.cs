/*
 * Declares a fixed set of input actions for group hotkey configuration, slide advance, PCO and
 * APlay playlist commands, cue and text-breaking edits, theme management, the media inspector,
 * media points and markers, and playback transport. Every action is built in the constructor and
 * exposed through a get-only property. Each action gets an identifier, a label and sometimes a
 * single default key gesture. The flag service is read only during construction, so a later flag
 * change does not change which actions went through Add.
 */
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.FeatureFlag;
using Pro.Localization;
using Pro.UI.InputActions;

namespace ProPresenter.DO.InputActionMap
{
    public class ProPresenterGroup : InputActionGroupBase, IProPresenterGroup
    {
        /// <summary>
        /// Each property is assigned once in the constructor and never reassigned, so callers can
        /// hold on to these InputAction instances.
        /// </summary>
        public InputAction ConfigureGroupHotkey { get; }

        public InputAction NextSlideWithSuppression { get; }

        public InputAction NewPCOPlaylist { get; }
        public InputAction NewAPlayService { get; }
        public InputAction RefreshPCOPlaylist { get; }
        public InputAction ConvertPCOPlaylist { get; }
        public InputAction OpenPCOAttachmentManager { get; }

        public InputAction AddSelectedCuesToPlaylist { get; }
        public InputAction BreakTextToNewSlide { get; }
        public InputAction BreakTextToNextSlide { get; }

        public InputAction NewTheme { get; }
        public InputAction EditTheme { get; }
        public InputAction DeleteTheme { get; }
        public InputAction AddSelectionToNewTheme { get; }
        public InputAction AddSelectionToTheme { get; }

        public InputAction OpenMediaInspector { get; }

        public InputAction SetMediaInPoint { get; }
        public InputAction SetMediaOutPoint { get; }
        public InputAction AddMediaMarker { get; }

        public InputAction TogglePlaybackState { get; }
        public InputAction PlaybackJumpStart { get; }
        public InputAction PlaybackJumpEnd { get; }
        public InputAction PlaybackJumpBack { get; }
        public InputAction PlaybackJumpForward { get; }

        /// <summary>
        /// The label and parent go to the base group, and flagService is consulted only for
        /// NewAPlayService.
        /// </summary>
        public ProPresenterGroup(string label, InputActionGroupCollectionBase parent, IFlagService flagService) : base(label, parent)
        {
            // Localized actions use their localization key as the identifier and the looked-up
            // text as the label, so renaming a key also changes the action's identifier.
            this.ConfigureGroupHotkey = this.Add("SETTINGS_GROUPS_CONFIGURE_KEY_MAPPINGS_title", LocalizedStrings.Get("SETTINGS_GROUPS_CONFIGURE_KEY_MAPPINGS_title"));
            // ToEnumerable wraps the single Space gesture into the sequence Add takes.
            // TogglePlaybackState below also defaults to Space.
            this.NextSlideWithSuppression = this.Add("MAIN_MENU_PRESENTATION_NEXT_SLIDE_title", LocalizedStrings.Get("MAIN_MENU_PRESENTATION_NEXT_SLIDE_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.Space).ToEnumerable());

            this.NewPCOPlaylist = this.Add("LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PCO_PLAYLIST_FOLDER_title", LocalizedStrings.Get("LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PCO_PLAYLIST_FOLDER_title"));
            // With APlayPlaylists on, the action goes through Add like its siblings. With it off,
            // the action is only built by CreateInputAction, so the property is still non-null but
            // bypasses Add.
            this.NewAPlayService = flagService.IsFlagEnabled(Flag.APlayPlaylists) ? this.Add("LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_APLAY_PLAYLIST_title", LocalizedStrings.Get("LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_APLAY_PLAYLIST_title")) : this.CreateInputAction("LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_APLAY_PLAYLIST_title", LocalizedStrings.Get("LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_APLAY_PLAYLIST_title"));
            this.RefreshPCOPlaylist = this.Add("LIBRARY_PLAYLIST_REFRESH_PCO_ITEM_title", LocalizedStrings.Get("LIBRARY_PLAYLIST_REFRESH_PCO_ITEM_title"));
            this.ConvertPCOPlaylist = this.Add("LIBRARY_PLAYLIST_CONVERT_PCO_PLAYLIST_TO_STANDARD_PLAYLIST_title", LocalizedStrings.Get("LIBRARY_PLAYLIST_CONVERT_PCO_PLAYLIST_TO_STANDARD_PLAYLIST_title"));
            // From here on, identifiers come from nameof, so renaming a property renames its
            // identifier, and string.Empty is passed instead of a localized label.
            this.OpenPCOAttachmentManager = this.Add(nameof(OpenPCOAttachmentManager), string.Empty);

            // AddSelectedCuesToPlaylist and BreakTextToNewSlide both default to Ctrl+D, and
            // BreakTextToNextSlide adds Shift to that key.
            this.AddSelectedCuesToPlaylist = this.Add(nameof(AddSelectedCuesToPlaylist), string.Empty, VirtualKeyGesture.CreateKeyGesture(VirtualKey.D, ModifierKeys.Control).ToEnumerable());
            this.BreakTextToNewSlide = this.Add(nameof(BreakTextToNewSlide), string.Empty, VirtualKeyGesture.CreateKeyGesture(VirtualKey.D, ModifierKeys.Control).ToEnumerable());
            this.BreakTextToNextSlide = this.Add(nameof(BreakTextToNextSlide), string.Empty, VirtualKeyGesture.CreateKeyGesture(VirtualKey.D, ModifierKeys.Control | ModifierKeys.Shift).ToEnumerable());

            this.NewTheme = this.Add("THEMES_MENU_NEW_THEME_title", LocalizedStrings.Get("THEMES_MENU_NEW_THEME_title"));
            this.EditTheme = this.Add("THEMES_MENU_EDIT_THEME_title", LocalizedStrings.Get("THEMES_MENU_EDIT_THEME_title"));
            this.DeleteTheme = this.Add("THEMES_MENU_REMOVE_THEME_title", LocalizedStrings.Get("THEMES_MENU_REMOVE_THEME_title"));
            this.AddSelectionToNewTheme = this.Add("THEMES_MENU_NEW_THEME_FROM_SELECTION_title", LocalizedStrings.Get("THEMES_MENU_NEW_THEME_FROM_SELECTION_title"));
            this.AddSelectionToTheme = this.Add("THEMES_MENU_ADD_SELECTION_TO_THEME_title", LocalizedStrings.Get("THEMES_MENU_ADD_SELECTION_TO_THEME_title"));

            this.OpenMediaInspector = this.Add("MEDIA_BIN_CONTEXT_MENU_INSPECTOR_title", LocalizedStrings.Get("MEDIA_BIN_CONTEXT_MENU_INSPECTOR_title"));

            // The media point defaults are keypad keys: NumPad0 for the in point, NumPad4 for the
            // out point and NumPad2 for a marker.
            this.SetMediaInPoint = this.Add(nameof(SetMediaInPoint), string.Empty, VirtualKeyGesture.CreateKeyGesture(VirtualKey.NumPad0).ToEnumerable());
            this.SetMediaOutPoint = this.Add(nameof(SetMediaOutPoint), string.Empty, VirtualKeyGesture.CreateKeyGesture(VirtualKey.NumPad4).ToEnumerable());
            this.AddMediaMarker = this.Add(nameof(AddMediaMarker), string.Empty, VirtualKeyGesture.CreateKeyGesture(VirtualKey.NumPad2).ToEnumerable());

            this.TogglePlaybackState = this.Add(nameof(TogglePlaybackState), string.Empty, VirtualKeyGesture.CreateKeyGesture(VirtualKey.Space).ToEnumerable());
            // Ctrl with Left or Right jumps to the start or end, while the bare arrows jump back
            // or forward.
            this.PlaybackJumpStart = this.Add(nameof(PlaybackJumpStart), string.Empty, VirtualKeyGesture.CreateKeyGesture(VirtualKey.Left, ModifierKeys.Control).ToEnumerable());
            this.PlaybackJumpEnd = this.Add(nameof(PlaybackJumpEnd), string.Empty, VirtualKeyGesture.CreateKeyGesture(VirtualKey.Right, ModifierKeys.Control).ToEnumerable());
            this.PlaybackJumpBack = this.Add(nameof(PlaybackJumpBack), string.Empty, VirtualKeyGesture.CreateKeyGesture(VirtualKey.Left).ToEnumerable());
            this.PlaybackJumpForward = this.Add(nameof(PlaybackJumpForward), string.Empty, VirtualKeyGesture.CreateKeyGesture(VirtualKey.Right).ToEnumerable());
        }
    }
}
