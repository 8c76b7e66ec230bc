/*
 * Builds the View menu's actions in a fixed order and keeps each one in a get-only property. Every
 * entry uses one localization key twice: as the action id, and to look up the label, which is read
 * once when the group is constructed. Most entries carry one default key gesture. No two default
 * gestures in this group are the same. Editor and bibles entries come in toggle/show pairs that
 * share an id and label.
 */
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Localization;
using Pro.UI.InputActions;

namespace ProPresenter.DO.InputActionMap
{
    public class ViewMenuGroup : InputActionGroupBase
    {
        /// <summary>
        /// Every property is assigned exactly once, in the constructor, and has no setter.
        /// </summary>
        public InputAction Show { get; }
        public InputAction TogglePresentationEditor { get; }
        public InputAction ShowPresentationEditor { get; }
        public InputAction ToggleReflowEditor { get; }
        public InputAction ShowReflowEditor { get; }
        public InputAction ToggleBibles { get; }
        public InputAction ShowBibles { get; }
        public InputAction ContinuousPlaylist { get; }
        public InputAction AudioBin { get; }
        public InputAction Stage { get; }
        public InputAction Timers { get; }
        public InputAction Messages { get; }
        public InputAction Props { get; }
        public InputAction Macros { get; }
        public InputAction Timecode { get; }
        public InputAction VelreRel { get; }
        public InputAction ProContent { get; }
        public InputAction ToggleMediaBin { get; }
        public InputAction Calendar { get; }
        public InputAction ActionPalette { get; }
        public InputAction TestPatterns { get; }
        public InputAction Downloads { get; }
        public InputAction OpenProPresenterControl { get; }
        public InputAction GridView              { get; }
        public InputAction EasyView              { get; }
        public InputAction TableView             { get; }

        public ViewMenuGroup(string label, InputActionGroupCollectionBase parent)
            : base(label, parent)
        {
            // Ctrl+3. Stage further down uses the same digit with Alt instead, so only the
            // modifier tells them apart.
            Show = Add("MAIN_MENU_VIEW_SHOW_title", LocalizedStrings.Get("MAIN_MENU_VIEW_SHOW_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.N3, ModifierKeys.Control).ToEnumerable());

            // The toggle is registered with Add and given the Ctrl+` default gesture.
            TogglePresentationEditor = Add("MAIN_MENU_VIEW_PRESENTATION_EDITOR_title", LocalizedStrings.Get("MAIN_MENU_VIEW_PRESENTATION_EDITOR_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.GraveAccent, ModifierKeys.Control).ToEnumerable());
            // It reuses the toggle's id and label but is built with CreateInputAction instead of
            // Add and has no gesture. The same id therefore names two separate action objects.
            ShowPresentationEditor = CreateInputAction("MAIN_MENU_VIEW_PRESENTATION_EDITOR_title", LocalizedStrings.Get("MAIN_MENU_VIEW_PRESENTATION_EDITOR_title"));

            // Ctrl+6. ProContent below uses Ctrl+Shift+6, so the Shift modifier separates them.
            ToggleReflowEditor = Add("MAIN_MENU_VIEW_REFLOW_EDITOR_title", LocalizedStrings.Get("MAIN_MENU_VIEW_REFLOW_EDITOR_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.N6, ModifierKeys.Control).ToEnumerable());
            ShowReflowEditor = CreateInputAction("MAIN_MENU_VIEW_REFLOW_EDITOR_title", LocalizedStrings.Get("MAIN_MENU_VIEW_REFLOW_EDITOR_title"));

            // The bibles toggle needs all three modifiers, Ctrl+Alt+Shift+5, unlike any other
            // entry here.
            ToggleBibles = Add("MAIN_MENU_VIEW_BIBLES_title", LocalizedStrings.Get("MAIN_MENU_VIEW_BIBLES_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.N5, (ModifierKeys.Control|ModifierKeys.Alt|ModifierKeys.Shift)).ToEnumerable());
            ShowBibles = CreateInputAction("MAIN_MENU_VIEW_BIBLES_title", LocalizedStrings.Get("MAIN_MENU_VIEW_BIBLES_title"));
            // No gesture argument is passed, so the continuous playlist has no default shortcut.
            // TestPatterns and OpenProPresenterControl are the same.
            ContinuousPlaylist = Add("MAIN_MENU_VIEW_CONTINUOUS_PLAYLIST", LocalizedStrings.Get("MAIN_MENU_VIEW_CONTINUOUS_PLAYLIST"));

            // Toggling between slide view modes
            GridView = Add("MAIN_MENU_VIEW_SLIDE_VIEW_GRID_VIEW_title", LocalizedStrings.Get("MAIN_MENU_VIEW_SLIDE_VIEW_GRID_VIEW_title"), null, new[] { LocalizedStrings.Get("MAIN_MENU_VIEW_SLIDE_VIEW_title") });
            EasyView = Add("MAIN_MENU_VIEW_SLIDE_VIEW_EASY_VIEW_title", LocalizedStrings.Get("MAIN_MENU_VIEW_SLIDE_VIEW_EASY_VIEW_title"), null, new[] { LocalizedStrings.Get("MAIN_MENU_VIEW_SLIDE_VIEW_title") });
            TableView = Add("MAIN_MENU_VIEW_SLIDE_VIEW_TABLE_VIEW_title", LocalizedStrings.Get("MAIN_MENU_VIEW_SLIDE_VIEW_TABLE_VIEW_title"), null, new[] { LocalizedStrings.Get("MAIN_MENU_VIEW_SLIDE_VIEW_title") });
            
            // The panel entries below mostly pair a digit with Ctrl+Shift, Ctrl+Alt or Alt. For
            // example, Ctrl+Shift+1 is Macros while Ctrl+1 is Messages.
            AudioBin = Add("MAIN_MENU_VIEW_AUDIO_BIN_title", LocalizedStrings.Get("MAIN_MENU_VIEW_AUDIO_BIN_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.N8, (ModifierKeys.Control|ModifierKeys.Shift)).ToEnumerable());
            Stage = Add("MAIN_MENU_VIEW_STAGE_title", LocalizedStrings.Get("MAIN_MENU_VIEW_STAGE_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.N3, ModifierKeys.Alt).ToEnumerable());
            Timers = Add("MAIN_MENU_VIEW_TIMERS_title", LocalizedStrings.Get("MAIN_MENU_VIEW_TIMERS_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.N4, (ModifierKeys.Control|ModifierKeys.Shift)).ToEnumerable());
            Messages = Add("MAIN_MENU_VIEW_MESSAGES_title", LocalizedStrings.Get("MAIN_MENU_VIEW_MESSAGES_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.N1, ModifierKeys.Control).ToEnumerable());
            Props = Add("MAIN_MENU_VIEW_PROPS_title", LocalizedStrings.Get("MAIN_MENU_VIEW_PROPS_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.N7, (ModifierKeys.Control|ModifierKeys.Shift)).ToEnumerable());
            Macros = Add("MAIN_MENU_VIEW_MACROS_title", LocalizedStrings.Get("MAIN_MENU_VIEW_MACROS_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.N1, (ModifierKeys.Control|ModifierKeys.Shift)).ToEnumerable());
            Timecode = Add("MAIN_MENU_VIEW_TIMECODE_title", LocalizedStrings.Get("MAIN_MENU_VIEW_TIMECODE_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.N2, (ModifierKeys.Control|ModifierKeys.Shift)).ToEnumerable());
            VelreRel = Add("MAIN_MENU_VIEW_VELREREL_title", LocalizedStrings.Get("MAIN_MENU_VIEW_VELREREL_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.N7, (ModifierKeys.Control|ModifierKeys.Alt)).ToEnumerable());
            // ProContent takes its id and label from a GLOBAL_ key rather than a MAIN_MENU_VIEW_
            // key.
            ProContent = Add("GLOBAL_PROCONTENT_NAME", LocalizedStrings.Get("GLOBAL_PROCONTENT_NAME"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.N6, (ModifierKeys.Control|ModifierKeys.Shift)).ToEnumerable());
            ToggleMediaBin = Add("MAIN_MENU_VIEW_MEDIA_BIN_title", LocalizedStrings.Get("MAIN_MENU_VIEW_MEDIA_BIN_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.N0, (ModifierKeys.Control|ModifierKeys.Shift)).ToEnumerable());
            Calendar = Add("MAIN_MENU_VIEW_CALENDAR_title", LocalizedStrings.Get("MAIN_MENU_VIEW_CALENDAR_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.N4, (ModifierKeys.Control|ModifierKeys.Alt)).ToEnumerable());
            ActionPalette = Add("MAIN_MENU_VIEW_ACTION_PALETTE_title", LocalizedStrings.Get("MAIN_MENU_VIEW_ACTION_PALETTE_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.N8, ModifierKeys.Alt).ToEnumerable());
            TestPatterns = Add("MAIN_MENU_VIEW_TEST_PATTERNS_title", LocalizedStrings.Get("MAIN_MENU_VIEW_TEST_PATTERNS_title"));
            // The Downloads id and label come from the downloads popover key, with Ctrl+9 as its
            // gesture.
            Downloads = Add("DOWNLOADS_POPOVER_SHOW_POPOVER_MENU_title", LocalizedStrings.Get("DOWNLOADS_POPOVER_SHOW_POPOVER_MENU_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.N9, ModifierKeys.Control).ToEnumerable());
            // Added without a default shortcut, like TestPatterns.
            OpenProPresenterControl = Add("MAIN_MENU_VIEW_PROPRESENTER_CONTROL_title", LocalizedStrings.Get("MAIN_MENU_VIEW_PROPRESENTER_CONTROL_title"));
        }

    }
}
