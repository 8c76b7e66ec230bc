/*
 * Declares the presentation menu's input actions and their default key gestures. The constructor
 * registers the actions through the base Add, passing each resource key both as the action
 * identifier and as the lookup key for its localized label. One feature flag switches how the
 * clear-to-logo action is made. The static import of VirtualKey is what lets bare key names such
 * as N, W and F2 appear in the gestures.
 */
using Pro.Common.Collections;
using Pro.Common.FeatureFlag;
using Pro.UI.InputActions;
using System.Windows.Input;
using static Pro.UI.InputActions.VirtualKey;

namespace ProPresenter.DO.InputActionMap
{
    using Localization = Pro.Localization;

    public class PresentationMenuGroup : InputActionGroupBase
    {
        /// <summary>
        /// Each action property is assigned once in the constructor and has no setter.
        /// </summary>
        public InputAction NewSlide { get; }

        public InputAction NextSlide { get; }

        public InputAction PreviousSlide { get; }

        public InputAction NextBackground { get; }

        public InputAction PreviousBackground { get; }

        public InputAction OpenClearGroups { get; }

        public InputAction ClearSlide { get; }

        public InputAction ClearMedia { get; }

        public InputAction ClearProps { get; }

        public InputAction ClearAudio { get; }

        public InputAction ClearMessages { get; }

        public InputAction ClearAnnouncements { get; }

        public InputAction ClearToLogo { get; }

        public InputAction ShowTriggeredPresentation { get; }

        public InputAction ShowTriggeredAnnouncement { get; }

        public InputAction RevealInLibrary { get; }

        public InputAction SlideOnStageScreen { get; }

        /// <summary>
        /// The flag service is consulted only here, and only to choose how ClearToLogo is built.
        /// </summary>
        public PresentationMenuGroup(string label, InputActionGroupCollectionBase parent, IFlagService flagService) : base(label, parent)
        {
            // Ctrl+Shift+N is the single default gesture, passed where the other calls pass an
            // array.
            NewSlide = Add("MAIN_MENU_PRESENTATION_NEW_SLIDE_title", Localization.LocalizedStrings.Get("MAIN_MENU_PRESENTATION_NEW_SLIDE_title"), VirtualKeyGesture.CreateKeyGesture(N, ModifierKeys.Control | ModifierKeys.Shift).ToEnumerable());

            // Two unmodified defaults, W and T, both trigger the next slide.
            NextSlide = Add("MAIN_MENU_PRESENTATION_NEXT_SLIDE_title",
            Localization.LocalizedStrings.Get("MAIN_MENU_PRESENTATION_NEXT_SLIDE_title"), new[]
            {
                VirtualKeyGesture.CreateKeyGesture(W),
                VirtualKeyGesture.CreateKeyGesture(T)
            });

            // U and R mirror W and T for the previous slide.
            PreviousSlide = Add("MAIN_MENU_PRESENTATION_PREVIOUS_SLIDE_title",
            Localization.LocalizedStrings.Get("MAIN_MENU_PRESENTATION_PREVIOUS_SLIDE_title"), new[]
            {
                VirtualKeyGesture.CreateKeyGesture(U),
                VirtualKeyGesture.CreateKeyGesture(R)
            });

            // The background actions reuse the slide keys with Alt held, so Alt+W or Alt+T moves
            // to the next background and Alt+U or Alt+R to the previous one.
            NextBackground = Add("MAIN_MENU_PRESENTATION_NEXT_BACKGROUND_title",
            Localization.LocalizedStrings.Get("MAIN_MENU_PRESENTATION_NEXT_BACKGROUND_title"), new[]
            {
                VirtualKeyGesture.CreateKeyGesture(W, ModifierKeys.Alt),
                VirtualKeyGesture.CreateKeyGesture(T, ModifierKeys.Alt)
            });

            PreviousBackground = Add("MAIN_MENU_PRESENTATION_PREVIOUS_BACKGROUND_title",
            Localization.LocalizedStrings.Get("MAIN_MENU_PRESENTATION_PREVIOUS_BACKGROUND_title"), new[]
            {
                VirtualKeyGesture.CreateKeyGesture(U, ModifierKeys.Alt),
                VirtualKeyGesture.CreateKeyGesture(R, ModifierKeys.Alt)
            });

            // The gesture argument is omitted here, so this action starts without a default
            // shortcut.
            OpenClearGroups = Add("MAIN_MENU_PRESENTATION_CONFIGURE_CLEAR_GROUPS_title", Localization.LocalizedStrings.Get("MAIN_MENU_PRESENTATION_CONFIGURE_CLEAR_GROUPS_title"));

            // The clear actions take consecutive function keys, F2 for the slide through F7 for
            // announcements.
            ClearSlide = Add("MAIN_MENU_PRESENTATION_CLEAR_SLIDE_title", Localization.LocalizedStrings.Get("MAIN_MENU_PRESENTATION_CLEAR_SLIDE_title"), VirtualKeyGesture.CreateKeyGesture(F2).ToEnumerable());

            ClearMedia = Add("MAIN_MENU_PRESENTATION_CLEAR_MEDIA_title", Localization.LocalizedStrings.Get("MAIN_MENU_PRESENTATION_CLEAR_MEDIA_title"), VirtualKeyGesture.CreateKeyGesture(F3).ToEnumerable());

            ClearProps = Add("MAIN_MENU_PRESENTATION_CLEAR_PROPS_title", Localization.LocalizedStrings.Get("MAIN_MENU_PRESENTATION_CLEAR_PROPS_title"), VirtualKeyGesture.CreateKeyGesture(F4).ToEnumerable());

            ClearAudio = Add("MAIN_MENU_PRESENTATION_CLEAR_AUDIO_title", Localization.LocalizedStrings.Get("MAIN_MENU_PRESENTATION_CLEAR_AUDIO_title"), VirtualKeyGesture.CreateKeyGesture(F5).ToEnumerable());

            ClearMessages = Add("MAIN_MENU_PRESENTATION_CLEAR_MESSAGES_title", Localization.LocalizedStrings.Get("MAIN_MENU_PRESENTATION_CLEAR_MESSAGES_title"), VirtualKeyGesture.CreateKeyGesture(F6).ToEnumerable());

            ClearAnnouncements = Add("MAIN_MENU_PRESENTATION_CLEAR_ANNOUNCEMENTS_title", Localization.LocalizedStrings.Get("MAIN_MENU_PRESENTATION_CLEAR_ANNOUNCEMENTS_title"), VirtualKeyGesture.CreateKeyGesture(F7).ToEnumerable());

            // When Flag.Macro9 is enabled, the action is built by CreateInputAction with no
            // default gesture instead of through Add; otherwise it is added with F12 as its
            // default.
            ClearToLogo = flagService.IsFlagEnabled(Flag.Macro9) ?
                CreateInputAction("MAIN_MENU_PRESENTATION_CLEAR_TO_LOGO_title", Localization.LocalizedStrings.Get("MAIN_MENU_PRESENTATION_CLEAR_TO_LOGO_title")) :
                Add("MAIN_MENU_PRESENTATION_CLEAR_TO_LOGO_title", Localization.LocalizedStrings.Get("MAIN_MENU_PRESENTATION_CLEAR_TO_LOGO_title"), VirtualKeyGesture.CreateKeyGesture(F12).ToEnumerable());

            // The three L shortcuts differ only by modifiers: Ctrl for the triggered presentation,
            // Ctrl+Shift for the triggered announcement, Ctrl+Alt for reveal in library.
            ShowTriggeredPresentation = Add("MAIN_MENU_PRESENTATION_SHOW_TRIGGERED_PRESENTATION_title", Localization.LocalizedStrings.Get("MAIN_MENU_PRESENTATION_SHOW_TRIGGERED_PRESENTATION_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.L, ModifierKeys.Control).ToEnumerable());

            ShowTriggeredAnnouncement = Add("MAIN_MENU_PRESENTATION_SHOW_TRIGGERED_ANNOUNCEMENT_title", Localization.LocalizedStrings.Get("MAIN_MENU_PRESENTATION_SHOW_TRIGGERED_ANNOUNCEMENT_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.L, ModifierKeys.Control | ModifierKeys.Shift).ToEnumerable());

            RevealInLibrary = Add("MAIN_MENU_PRESENTATION_REVEAL_IN_LIBRARY_title", Localization.LocalizedStrings.Get("MAIN_MENU_PRESENTATION_REVEAL_IN_LIBRARY_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.L, ModifierKeys.Alt | ModifierKeys.Control).ToEnumerable());

            // Ctrl with NumberRow_8 is the default for the stage-screen-only slide action.
            SlideOnStageScreen = Add("MAIN_MENU_PRESENTATION_SLIDE_ON_STAGE_SCREEN_ONLY_title", Localization.LocalizedStrings.Get("MAIN_MENU_PRESENTATION_SLIDE_ON_STAGE_SCREEN_ONLY_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.NumberRow_8, ModifierKeys.Control).ToEnumerable());
        }
    }
}
