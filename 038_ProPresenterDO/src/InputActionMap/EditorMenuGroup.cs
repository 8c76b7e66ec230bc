/*
 * Builds the editor's named input actions in one constructor. Each action gets a string id, a
 * label looked up through LocalizedStrings, an optional key gesture and an optional list of menu
 * titles that places it under nested menus. The read-only properties keep the returned actions so
 * other code can reach each one by name after construction. Each menu path is built once as a
 * small string sequence and shared by every action under that submenu. CanConflict tells the base
 * class which other groups this one can clash with, judged by the other group's runtime type.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Localization;
using Pro.UI.InputActions;

namespace ProPresenter.DO.InputActionMap;

/// <summary>
/// Derives from InputActionGroupBase, whose Add and CreateInputAction do the registration. This
/// class only supplies the data and keeps the results.
/// </summary>
public class EditorMenuGroup : InputActionGroupBase
{
    /// <summary>
    /// Every property is get-only and is set once in the constructor. Each holds the action
    /// returned by Add or CreateInputAction for the group's lifetime.
    /// </summary>
    public InputAction InsertText { get; }
    public InputAction InsertShapeRectangle { get; }
    public InputAction InsertShapeRoundedRectangle { get; }
    public InputAction InsertShapeEllipse { get; }
    public InputAction InsertShapeIsoscelesTriangle { get; }
    public InputAction InsertShapeRightTriangle { get; }
    public InputAction InsertShapeRhombus { get; }
    public InputAction InsertShapePolygon { get; }
    public InputAction InsertShapeStar { get; }
    public InputAction InsertShapeCustom { get; }
    public InputAction InsertShapeDoubleArrow { get; }
    public InputAction InsertShapeArrow { get; }
    public InputAction InsertMedia { get; }
    public InputAction InsertVideoInput { get; }
    public InputAction InsertWeb { get; }
    public InputAction TextApplyTextStyleToAllSlides { get; }
    public InputAction TextChangeFont { get; }

    public InputAction TextBold { get; }

    public InputAction TextItalic { get; }

    public InputAction TextUnderline { get; }

    public InputAction TextStrikeThrough { get; }

    public InputAction TextBigger { get; }

    public InputAction TextSmaller { get; }

    public InputAction TextCharSpaceDefault { get; }

    public InputAction TextCharSpaceTighten { get; }

    public InputAction TextCharSpaceLoosen { get; }

    public InputAction TextLigatureDefault { get; }

    public InputAction TextLigatureNone { get; }

    public InputAction TextBaselineDefault { get; }

    public InputAction TextBaselineUseSuperscript { get; }

    public InputAction TextBaselineUseSubscript { get; }

    public InputAction TextBaselineRaise { get; }

    public InputAction TextBaselineLower { get; }

    public InputAction TextCapNone { get; }

    public InputAction TextCapAll { get; }

    public InputAction TextCapTitle { get; }

    public InputAction TextCapStart { get; }

    public InputAction TextAlignmentLeft { get; }

    public InputAction TextAlignmentCenter { get; }

    public InputAction TextAlignmentRight { get; }

    public InputAction TextAlignmentJustify { get; }

    public InputAction TextAlignmentTop { get; }

    public InputAction TextAlignmentMiddle { get; }

    public InputAction TextAlignmentBottom { get; }

    /// <summary>
    /// The four stacking-order actions are the only Arrangement entries with gestures.
    /// </summary>
    public InputAction ArrangementBringForward { get; }

    public InputAction ArrangementBringToFront { get; }

    public InputAction ArrangementSendBackward { get; }

    public InputAction ArrangementSendToBack { get; }

    public InputAction ArrangementAlignObjLeft { get; }

    public InputAction ArrangementAlignObjCenter { get; }

    public InputAction ArrangementAlignObjRight { get; }

    public InputAction ArrangementAlignObjTop { get; }

    public InputAction ArrangementAlignObjMiddle { get; }

    public InputAction ArrangementAlignObjBottom { get; }

    public InputAction FlipVertical { get; }

    public InputAction FlipHorizontal { get; }

    public InputAction EventDistributeElements { get; }

    public InputAction HorizontalDistributeElements { get; }

    public InputAction VerticalDistributeElements { get; }

    /// <summary>
    /// Lock and UnlockAll are placed in the Arrangement menu. The separate Unlock property near the
    /// end is built without a menu path.
    /// </summary>
    public InputAction Lock { get; }

    public InputAction UnlockAll { get; }

    public InputAction ShowRulers { get; }

    public InputAction ShowTemplateGuides { get; }

    public InputAction ShowSlideGuides { get; }

    /// <summary>
    /// The zoom actions get a menu path but no gesture.
    /// </summary>
    public InputAction ZoomIn { get; }

    public InputAction ZoomOut { get; }

    public InputAction ZoomActualSize { get; }

    public InputAction ZoomFitSlide { get; }

    public InputAction ZoomFitCanvas { get; }
    /// <summary>
    /// These properties are filled in the same constructor as the ones above, mostly under Insert
    /// submenus.
    /// </summary>
    public InputAction InsertCurrentSlideText { get; }
    public InputAction InsertCurrentSlideNote { get; }
    public InputAction InsertCurrentSlideImage { get; }
    public InputAction InsertCurrentSlideTextAndChords { get; }
    public InputAction InsertNextSlideText { get; }
    public InputAction InsertNextSlideNote { get; }
    public InputAction InsertNextSlideImage { get; }
    public InputAction InsertNextSlideTextAndChords { get; }
    public InputAction InsertChordChart { get; }
    public InputAction InsertStageMessage { get; }
    public InputAction InsertPCSLive { get; }
    public InputAction InsertSystemClock { get; }
    public InputAction InsertVideoCountdown { get; }
    public InputAction InsertAudioCountdown { get; }
    public InputAction InsertPlaybackMarkerFirst { get; }
    public InputAction InsertPlaybackMarkerPrevious { get; }
    public InputAction InsertPlaybackMarkerNext { get; }
    public InputAction InsertPlaybackMarkerLast { get; }
    public InputAction InsertTimecode { get; }
    public InputAction InsertGroupCurrentSlide { get; }
    public InputAction InsertGroupNextSlide { get; }
    public InputAction InsertGroupNextArrangement { get; }
    public InputAction InsertLabelCurrentSlide { get; }
    public InputAction InsertLabelNextSlide { get; }
    public InputAction InsertCaptureStatus { get; }
    public InputAction InsertImage { get; }
    /// <summary>
    /// AddScreenPreviewElement and AddTimerStageItem get an empty label and no gesture or menu
    /// path, unlike the menu entries.
    /// </summary>
    public InputAction AddScreenPreviewElement { get; }
    public InputAction AddTimerStageItem { get; }
    public InputAction Unlock { get; }
    public InputAction Hide { get; }
    public InputAction FitToText { get; }
    public InputAction OverlayEdit { get; }

    /// <summary>
    /// Takes the group's label and its owning collection and passes both to the base constructor
    /// before any action is created. The body then assigns every property, and the order of the
    /// calls is the order in which actions are handed to the base class.
    /// </summary>
    public EditorMenuGroup(string label, InputActionGroupCollectionBase parent) : base(label, parent)
    {
        // A one-element sequence holding the localized Insert menu title. Actions given this path
        // appear directly under Insert. ToEnumerable wraps a single value; the Text, Arrangement
        // and Zoom paths below use the same pattern.
        var insertMenuHierarchy = LocalizedStrings.Get("MAIN_MENU_EDITOR_INSERT_title").ToEnumerable();

        // The id and the localization key are the same string here, as in most calls. The first
        // argument is the id and the second is the text the user sees. The plain T gesture has no
        // modifier, and the trailing false is passed explicitly to Add; its meaning lives in the
        // base class.
        InsertText =
            Add("EDITOR_MENU_INSERT_TEXT_title", LocalizedStrings.Get("EDITOR_MENU_INSERT_TEXT_title"),
                VirtualKeyGesture.CreateKeyGesture(VirtualKey.T).ToEnumerable(), insertMenuHierarchy, false);

        // Two-level path: Insert, then the Shape submenu. Only the custom shape below uses it.
        IEnumerable<string> insertShapeMenuHierarchy = [LocalizedStrings.Get("MAIN_MENU_EDITOR_INSERT_title"), LocalizedStrings.Get("EDITOR_MENU_INSERT_SHAPE_title")];
        // The preset shapes get the one-level Insert path and single-letter gestures without
        // modifiers: O, R, E, G, L, H, P, S, D and A. When changing a letter, check it against the
        // other plain-letter gestures in this group, such as T for inserting text.
        InsertShapeRoundedRectangle =
            Add("GLOBAL_SHAPE_ROUNDED_RECTANGLE", LocalizedStrings.Get("GLOBAL_SHAPE_ROUNDED_RECTANGLE"),
                VirtualKeyGesture.CreateKeyGesture(VirtualKey.O).ToEnumerable(), insertMenuHierarchy, false);
        InsertShapeRectangle =
            Add("GLOBAL_SHAPE_RECTANGLE", LocalizedStrings.Get("GLOBAL_SHAPE_RECTANGLE"),
                VirtualKeyGesture.CreateKeyGesture(VirtualKey.R).ToEnumerable(), insertMenuHierarchy, false);
        InsertShapeEllipse =
            Add("GLOBAL_SHAPE_ELLIPSE", LocalizedStrings.Get("GLOBAL_SHAPE_ELLIPSE"),
                VirtualKeyGesture.CreateKeyGesture(VirtualKey.E).ToEnumerable(), insertMenuHierarchy, false);
        InsertShapeIsoscelesTriangle =
            Add("GLOBAL_SHAPE_ISOSCELES_TRIANGLE", LocalizedStrings.Get("GLOBAL_SHAPE_ISOSCELES_TRIANGLE"),
                VirtualKeyGesture.CreateKeyGesture(VirtualKey.G).ToEnumerable(), insertMenuHierarchy, false);
        InsertShapeRightTriangle =
            Add("GLOBAL_SHAPE_RIGHT_TRIANGLE", LocalizedStrings.Get("GLOBAL_SHAPE_RIGHT_TRIANGLE"),
                VirtualKeyGesture.CreateKeyGesture(VirtualKey.L).ToEnumerable(), insertMenuHierarchy, false);
        InsertShapeRhombus =
            Add("GLOBAL_SHAPE_RHOMBUS", LocalizedStrings.Get("GLOBAL_SHAPE_RHOMBUS"),
                VirtualKeyGesture.CreateKeyGesture(VirtualKey.H).ToEnumerable(), insertMenuHierarchy, false);
        InsertShapePolygon =
            Add("GLOBAL_SHAPE_POLYGON", LocalizedStrings.Get("GLOBAL_SHAPE_POLYGON"),
                VirtualKeyGesture.CreateKeyGesture(VirtualKey.P).ToEnumerable(), insertMenuHierarchy, false);
        InsertShapeStar =
            Add("GLOBAL_SHAPE_STAR", LocalizedStrings.Get("GLOBAL_SHAPE_STAR"),
                VirtualKeyGesture.CreateKeyGesture(VirtualKey.S).ToEnumerable(), insertMenuHierarchy, false);
        // The custom shape has no gesture (null rather than an empty sequence). It is the only
        // action placed on the Insert then Shape path.
        InsertShapeCustom =
            Add("GLOBAL_SHAPE_CUSTOM", LocalizedStrings.Get("GLOBAL_SHAPE_CUSTOM"),
                null, insertShapeMenuHierarchy, false);
        InsertShapeDoubleArrow =
            Add("GLOBAL_SHAPE_DOUBLE_ARROW", LocalizedStrings.Get("GLOBAL_SHAPE_DOUBLE_ARROW"),
                VirtualKeyGesture.CreateKeyGesture(VirtualKey.D).ToEnumerable(), insertMenuHierarchy, false);
        InsertShapeArrow =
            Add("GLOBAL_SHAPE_ARROW", LocalizedStrings.Get("GLOBAL_SHAPE_ARROW"),
                VirtualKeyGesture.CreateKeyGesture(VirtualKey.A).ToEnumerable(), insertMenuHierarchy, false);
        // From here on most Add calls omit the final flag, so the base class's default for that
        // parameter applies instead of the explicit false used for text and shapes.
        InsertMedia =
            Add("EDITOR_MENU_INSERT_MEDIA_title", LocalizedStrings.Get("EDITOR_MENU_INSERT_MEDIA_title"),
                null, insertMenuHierarchy);
        InsertVideoInput =
            Add("EDITOR_MENU_INSERT_VIDEO_INPUT_title", LocalizedStrings.Get("EDITOR_MENU_INSERT_VIDEO_INPUT_title"),
                null, insertMenuHierarchy);
        InsertWeb =
            Add("EDITOR_MENU_INSERT_WEB_title", LocalizedStrings.Get("EDITOR_MENU_INSERT_WEB_title"),
                null, insertMenuHierarchy);

        // Items tied to the current slide sit under Insert, then the current-slide submenu. The
        // next-slide block below mirrors this with its own submenu title.
        IEnumerable<string> insertCurrentSlideMenuHierarchy = [LocalizedStrings.Get("MAIN_MENU_EDITOR_INSERT_title"), LocalizedStrings.Get("EDITOR_MENU_INSERT_CURRENT_SLIDE_ITEM_title")];
        // The ids carry a (current) or (next) suffix while the labels reuse the same localization
        // keys. The paired entries therefore have different ids even though they read the same,
        // and the menu path is what tells them apart on screen. The id strings do not always match
        // the key used for the label, so search by id and by key separately.
        InsertCurrentSlideText =
            Add("EDITOR_MENU_INSERT_TEXT_title(current)",
                LocalizedStrings.Get("EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_title"), null, insertCurrentSlideMenuHierarchy);
        InsertCurrentSlideNote =
            Add("EDITOR_MENU_INSERT_SLIDE_PREVIEW_IMAGE_title (current)",
                LocalizedStrings.Get("EDITOR_MENU_INSERT_SLIDE_NOTES_title"), null, insertCurrentSlideMenuHierarchy);
        InsertCurrentSlideImage =
            Add("EDITOR_MENU_INSERT_SLIDE_NOTES_title (current)",
                LocalizedStrings.Get("EDITOR_MENU_INSERT_SLIDE_PREVIEW_IMAGE_title"), null, insertCurrentSlideMenuHierarchy);
        InsertCurrentSlideTextAndChords =
            Add("EDITOR_MENU_INSERT_SLIDE_TEXT_AND_CORDS_title (current)",
                LocalizedStrings.Get("EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_AND_CHORDS_title"), null, insertCurrentSlideMenuHierarchy);

        IEnumerable<string> insertNextSlideMenuHierarchy = [LocalizedStrings.Get("MAIN_MENU_EDITOR_INSERT_title"), LocalizedStrings.Get("EDITOR_MENU_INSERT_NEXT_SLIDE_ITEM_title")];
        // Same four labels as the current-slide block, but with the next-slide path and ids ending
        // in (next).
        InsertNextSlideText =
            Add("EDITOR_MENU_INSERT_TEXT_title(next)",
                LocalizedStrings.Get("EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_title"), null, insertNextSlideMenuHierarchy);
        InsertNextSlideNote =
            Add("EDITOR_MENU_INSERT_SLIDE_PREVIEW_IMAGE_title (next)",
                LocalizedStrings.Get("EDITOR_MENU_INSERT_SLIDE_NOTES_title"), null, insertNextSlideMenuHierarchy);
        InsertNextSlideImage =
            Add("EDITOR_MENU_INSERT_SLIDE_NOTES_title (next)",
                LocalizedStrings.Get("EDITOR_MENU_INSERT_SLIDE_PREVIEW_IMAGE_title"), null, insertNextSlideMenuHierarchy);
        InsertNextSlideTextAndChords =
            Add("EDITOR_MENU_INSERT_SLIDE_TEXT_AND_CORDS_title (next)",
                LocalizedStrings.Get("EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_AND_CHORDS_title"), null, insertNextSlideMenuHierarchy);

        // Entries from here through the audio countdown are placed directly under Insert, none
        // with a gesture.
        InsertChordChart =
            Add("EDITOR_MENU_INSERT_CHORD_CHART_title", LocalizedStrings.Get("EDITOR_MENU_INSERT_CHORD_CHART_title"),
                null, insertMenuHierarchy);
        InsertStageMessage =
            Add("EDITOR_MENU_INSERT_STAGE_MESSAGE_title",
                LocalizedStrings.Get("EDITOR_MENU_INSERT_STAGE_MESSAGE_title"), null, insertMenuHierarchy);
        InsertPCSLive =
            Add("EDITOR_MENU_INSERT_VELREREL_LIVE_title",
                LocalizedStrings.Get("EDITOR_MENU_INSERT_VELREREL_LIVE_title"), null,
                insertMenuHierarchy);
        InsertSystemClock =
            Add("EDITOR_MENU_INSERT_SYSTEM_CLOCK_title",
                LocalizedStrings.Get("EDITOR_MENU_INSERT_SYSTEM_CLOCK_title"), null, insertMenuHierarchy);
        InsertVideoCountdown =
            Add("EDITOR_MENU_INSERT_VIDEO_COUNTDOWN_title",
                LocalizedStrings.Get("EDITOR_MENU_INSERT_VIDEO_COUNTDOWN_title"), null, insertMenuHierarchy);
        InsertAudioCountdown =
            Add("EDITOR_MENU_INSERT_AUDIO_COUNTDOWN_title",
                LocalizedStrings.Get("EDITOR_MENU_INSERT_AUDIO_COUNTDOWN_title"), null, insertMenuHierarchy);

        // Playback marker items get their own submenu under Insert. First, previous, next and last
        // are handed to Add in that order.
        IEnumerable<string> insertPlaybackerMarkerMenuHierarchy = [LocalizedStrings.Get("MAIN_MENU_EDITOR_INSERT_title"), LocalizedStrings.Get("EDITOR_MENU_INSERT_PLAYBACK_MARKER_title")];
        InsertPlaybackMarkerFirst =
            Add("EDITOR_MENU_INSERT_PLAYBACK_MARKER_FIRST_title",
                LocalizedStrings.Get("EDITOR_MENU_INSERT_PLAYBACK_MARKER_FIRST_title"), null,
                insertPlaybackerMarkerMenuHierarchy);
        InsertPlaybackMarkerPrevious =
            Add("EDITOR_MENU_INSERT_PLAYBACK_MARKER_PREVIOUS_title",
                LocalizedStrings.Get("EDITOR_MENU_INSERT_PLAYBACK_MARKER_PREVIOUS_title"), null,
                insertPlaybackerMarkerMenuHierarchy);
        InsertPlaybackMarkerNext =
            Add("EDITOR_MENU_INSERT_PLAYBACK_MARKER_NEXT_title",
                LocalizedStrings.Get("EDITOR_MENU_INSERT_PLAYBACK_MARKER_NEXT_title"), null,
                insertPlaybackerMarkerMenuHierarchy);
        InsertPlaybackMarkerLast =
            Add("EDITOR_MENU_INSERT_PLAYBACK_MARKER_LAST_title",
                LocalizedStrings.Get("EDITOR_MENU_INSERT_PLAYBACK_MARKER_LAST_title"), null,
                insertPlaybackerMarkerMenuHierarchy);

        // Timecode sits directly under Insert, between the marker and group submenus in
        // registration order.
        InsertTimecode =
            Add("EDITOR_MENU_INSERT_TIMECODE_title", LocalizedStrings.Get("EDITOR_MENU_INSERT_TIMECODE_title"),
                null, insertMenuHierarchy);

        // The second level reuses a preferences string for the group submenu title rather than an
        // editor menu key. Changing that string's translation also renames this submenu.
        IEnumerable<string> insertGroupMenuHierarchy = [LocalizedStrings.Get("MAIN_MENU_EDITOR_INSERT_title"), LocalizedStrings.Get("LABEL_PREFERENCES_GROUP_DEFAULT_name")];
        InsertGroupCurrentSlide =
            Add("TEXT_LINK_GROUP_NAME_CURRENT_SLIDE_title", LocalizedStrings.Get("TEXT_LINK_GROUP_NAME_CURRENT_SLIDE_title"), null, insertGroupMenuHierarchy);
        InsertGroupNextSlide = Add(
            "TEXT_LINK_GROUP_NAME_NEXT_SLIDE_title", LocalizedStrings.Get("TEXT_LINK_GROUP_NAME_NEXT_SLIDE_title"), null, insertGroupMenuHierarchy);
        InsertGroupNextArrangement = Add("TEXT_LINK_GROUP_NAME_NEXT_GROUP_title",
            LocalizedStrings.Get("TEXT_LINK_GROUP_NAME_NEXT_GROUP_title"), null, insertGroupMenuHierarchy);

        // Slide label links mirror the group links above with their own submenu, covering only the
        // current and next slide.
        IEnumerable<string> insertLabelMenuHierarchy = [LocalizedStrings.Get("MAIN_MENU_EDITOR_INSERT_title"), LocalizedStrings.Get("EDITOR_MENU_INSERT_SLIDE_LABEL_title")];
        InsertLabelCurrentSlide = Add("TEXT_LINK_SLIDE_LABEL_CURRENT_SLIDE_title",
            LocalizedStrings.Get("TEXT_LINK_SLIDE_LABEL_CURRENT_SLIDE_title"), null, insertLabelMenuHierarchy);
        InsertLabelNextSlide = Add("TEXT_LINK_SLIDE_LABEL_NEXT_SLIDE_title",
            LocalizedStrings.Get("TEXT_LINK_SLIDE_LABEL_NEXT_SLIDE_title"), null, insertLabelMenuHierarchy);

        // Capture status and image entries go straight under Insert with no gesture.
        InsertCaptureStatus =
            Add("EDITOR_MENU_INSERT_CAPTURE_STATUS_title",
                LocalizedStrings.Get("EDITOR_MENU_INSERT_CAPTURE_STATUS_title"), null, insertMenuHierarchy);

        InsertImage =
            Add("EDITOR_MENU_INSERT_IMAGE_title", LocalizedStrings.Get("EDITOR_MENU_INSERT_IMAGE_title"), null,
                insertMenuHierarchy);

        // Text formatting actions go under the Text submenu. The character spacing, ligature,
        // baseline, capitalization and alignment sequences below all start with the same localized
        // title, so they nest inside it.
        IEnumerable<string> textMenuHierarchy = LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_SUBMENU_title").ToEnumerable();

        TextApplyTextStyleToAllSlides = Add(
            "MAIN_MENU_EDITOR_TEXT_APPLY_TEXT_STYLE_TO_ALL_SLIDES_title",
            LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_APPLY_TEXT_STYLE_TO_ALL_SLIDES_title"), null,
            textMenuHierarchy);
        // Text actions use Control-modified gestures. Control+T here and the plain T for inserting
        // text are different gestures on the same key.
        TextChangeFont = Add("MAIN_MENU_EDITOR_TEXT_CHANGE_FONT_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_CHANGE_FONT_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.T, ModifierKeys.Control).ToEnumerable(), textMenuHierarchy);

        TextBold = Add("MAIN_MENU_EDITOR_TEXT_BOLD_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_BOLD_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.B, ModifierKeys.Control).ToEnumerable(), textMenuHierarchy);

        TextItalic = Add("MAIN_MENU_EDITOR_TEXT_ITALIC_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_ITALIC_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.I, ModifierKeys.Control).ToEnumerable(), textMenuHierarchy);

        TextUnderline = Add("MAIN_MENU_EDITOR_TEXT_UNDERLINE_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_UNDERLINE_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.U, ModifierKeys.Control).ToEnumerable(), textMenuHierarchy);

        TextStrikeThrough = Add("MAIN_MENU_EDITOR_TEXT_STRIKETHROUGH_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_STRIKETHROUGH_title"), null, textMenuHierarchy);

        // Control with Plus and Minus grows and shrinks text. The keys are VirtualKey values, not
        // characters.
        TextBigger = Add("MAIN_MENU_EDITOR_TEXT_BIGGER_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_BIGGER_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.Plus, ModifierKeys.Control).ToEnumerable(), textMenuHierarchy);

        TextSmaller = Add("MAIN_MENU_EDITOR_TEXT_SMALLER_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_SMALLER_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.Minus, ModifierKeys.Control).ToEnumerable(), textMenuHierarchy);

        // Character spacing is a second-level submenu inside Text. The default entry has no
        // gesture.
        IEnumerable<string> textCharSpacingMenuHierarchy = [LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_SUBMENU_title"), LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_SUBMENU_title")];
        TextCharSpaceDefault = Add("MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_DEFAULT_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_DEFAULT_title"), null, textCharSpacingMenuHierarchy);
        // Tighten and loosen use Alt+Shift with the bracket keys, while text alignment below uses
        // Control+Shift with the same brackets. The modifier sets are what keep them apart.
        TextCharSpaceTighten = Add("MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_TIGHTEN_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_TIGHTEN_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.LeftBracket, ModifierKeys.Alt | ModifierKeys.Shift).ToEnumerable(), textCharSpacingMenuHierarchy);
        TextCharSpaceLoosen = Add("MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_LOOSEN_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_LOOSEN_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.RightBracket, ModifierKeys.Alt | ModifierKeys.Shift).ToEnumerable(), textCharSpacingMenuHierarchy);

        // Ligature and baseline submenus follow the same two-level pattern, and none of their
        // entries get gestures.
        IEnumerable<string> textLigatureMenuHierarchy = [LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_SUBMENU_title"), LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_LIGATURE_SUBMENU_title")];
        TextLigatureDefault = Add("MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_DEFAULT_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_DEFAULT_title"), null, textLigatureMenuHierarchy);
        TextLigatureNone = Add("MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_NONE_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_NONE_title"), null, textLigatureMenuHierarchy);

        IEnumerable<string> textBaselineMenuHierarchy = [LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_SUBMENU_title"), LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_BASELINE_SUBMENU_title")];
        TextBaselineDefault = Add("MAIN_MENU_EDITOR_TEXT_BASELINE_DEFAULT_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_BASELINE_DEFAULT_title"), null, textBaselineMenuHierarchy);
        TextBaselineUseSuperscript = Add("MAIN_MENU_EDITOR_TEXT_BASELINE_SUPERSCRIPT_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_BASELINE_SUPERSCRIPT_title"), null, textBaselineMenuHierarchy);
        TextBaselineUseSubscript = Add("MAIN_MENU_EDITOR_TEXT_BASELINE_SUBSCRIPT_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_BASELINE_SUBSCRIPT_title"), null, textBaselineMenuHierarchy);
        TextBaselineRaise = Add("MAIN_MENU_EDITOR_TEXT_BASELINE_RAISE_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_BASELINE_RAISE_title"), null, textBaselineMenuHierarchy);
        TextBaselineLower = Add("MAIN_MENU_EDITOR_TEXT_BASELINE_LOWER_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_BASELINE_LOWER_title"), null, textBaselineMenuHierarchy);

        // Capitalization offers four entries under its own submenu, none with a gesture.
        IEnumerable<string> textCapitalizationMenuHierarchy = [LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_SUBMENU_title"), LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_SUBMENU_title")];
        TextCapNone = Add("MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_NONE_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_NONE_title"), null, textCapitalizationMenuHierarchy);
        TextCapAll = Add("MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_ALL_CAPS_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_ALL_CAPS_title"), null, textCapitalizationMenuHierarchy);
        TextCapTitle = Add("MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_TITLE_CASE_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_TITLE_CASE_title"), null, textCapitalizationMenuHierarchy);
        TextCapStart = Add("MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_START_CASE_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_START_CASE_title"), null, textCapitalizationMenuHierarchy);

        IEnumerable<string> textAlignmentMenuHierarchy = [LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_SUBMENU_title"), LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_ALIGNMENT_SUBMENU_title")];
        // Left, center and right use Control+Shift with left bracket, backslash and right bracket.
        // Justify adds Alt to the backslash gesture, so Control+Shift+Backslash and
        // Control+Alt+Shift+Backslash are separate gestures. Vertical alignment gets no gestures.
        TextAlignmentLeft = Add("MAIN_MENU_EDITOR_TEXT_ALIGNMENT_LEFT_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_ALIGNMENT_LEFT_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.LeftBracket, ModifierKeys.Control | ModifierKeys.Shift).ToEnumerable(), textAlignmentMenuHierarchy);
        TextAlignmentCenter = Add("MAIN_MENU_EDITOR_TEXT_ALIGNMENT_CENTER_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_ALIGNMENT_CENTER_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.Backslash, ModifierKeys.Control | ModifierKeys.Shift).ToEnumerable(), textAlignmentMenuHierarchy);
        TextAlignmentRight = Add("MAIN_MENU_EDITOR_TEXT_ALIGNMENT_RIGHT_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_ALIGNMENT_RIGHT_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.RightBracket, ModifierKeys.Control | ModifierKeys.Shift).ToEnumerable(), textAlignmentMenuHierarchy);
        TextAlignmentJustify = Add("MAIN_MENU_EDITOR_TEXT_ALIGNMENT_JUSTIFIED_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_ALIGNMENT_JUSTIFIED_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.Backslash, ModifierKeys.Control | ModifierKeys.Alt | ModifierKeys.Shift).ToEnumerable(), textAlignmentMenuHierarchy);
        TextAlignmentTop = Add("MAIN_MENU_EDITOR_TEXT_ALIGNMENT_TOP_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_ALIGNMENT_TOP_title"), null, textAlignmentMenuHierarchy);
        TextAlignmentMiddle = Add("MAIN_MENU_EDITOR_TEXT_ALIGNMENT_MIDDLE_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_ALIGNMENT_MIDDLE_title"), null, textAlignmentMenuHierarchy);
        TextAlignmentBottom = Add("MAIN_MENU_EDITOR_TEXT_ALIGNMENT_BOTTOM_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_TEXT_ALIGNMENT_BOTTOM_title"), null, textAlignmentMenuHierarchy);

        // Arrangement gestures pair F (forward or front) and B (backward or back) with two
        // modifier sets. Alt+Control is used for the one-step moves, and Control+Shift for the
        // moves to front and back.
        IEnumerable<string> arrangeMenuHierarchy = LocalizedStrings.Get("MAIN_MENU_EDITOR_ARRANGEMENT_SUBMENU_title").ToEnumerable();
        ArrangementBringForward = Add("MAIN_MENU_EDITOR_ARRANGEMENT_BRING_FORWARD_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_ARRANGEMENT_BRING_FORWARD_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.F, ModifierKeys.Alt | ModifierKeys.Control).ToEnumerable(), arrangeMenuHierarchy);
        ArrangementBringToFront = Add("MAIN_MENU_EDITOR_ARRANGEMENT_BRING_TO_FRONT_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_ARRANGEMENT_BRING_TO_FRONT_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.F, ModifierKeys.Control | ModifierKeys.Shift).ToEnumerable(), arrangeMenuHierarchy);
        ArrangementSendBackward = Add("MAIN_MENU_EDITOR_ARRANGEMENT_SEND_BACKWARD_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_ARRANGEMENT_SEND_BACKWARD_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.B, ModifierKeys.Alt | ModifierKeys.Control).ToEnumerable(), arrangeMenuHierarchy);
        ArrangementSendToBack = Add("MAIN_MENU_EDITOR_ARRANGEMENT_SEND_TO_BACK_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_ARRANGEMENT_SEND_TO_BACK_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.B, ModifierKeys.Control | ModifierKeys.Shift).ToEnumerable(), arrangeMenuHierarchy);

        // Object alignment is a submenu inside Arrangement and has no gestures.
        IEnumerable<string> alignObjsMenuHierarchy = [LocalizedStrings.Get("MAIN_MENU_EDITOR_ARRANGEMENT_SUBMENU_title"), LocalizedStrings.Get("MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_SUBMENU_title")];
        ArrangementAlignObjLeft = Add("MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_LEFT_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_LEFT_title"), null, alignObjsMenuHierarchy);
        ArrangementAlignObjCenter = Add("MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_CENTER_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_CENTER_title"), null, alignObjsMenuHierarchy);
        ArrangementAlignObjRight = Add("MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_RIGHT_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_RIGHT_title"), null, alignObjsMenuHierarchy);
        ArrangementAlignObjTop = Add("MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_TOP_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_TOP_title"), null, alignObjsMenuHierarchy);
        ArrangementAlignObjMiddle = Add("MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_MIDDLE_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_MIDDLE_title"), null, alignObjsMenuHierarchy);
        ArrangementAlignObjBottom = Add("MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_BOTTOM_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_BOTTOM_title"), null, alignObjsMenuHierarchy);

        // Flip, distribute, lock and unlock-all sit directly in Arrangement, using the one-level
        // path.
        FlipVertical = Add("MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_VERTICALLY_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_VERTICALLY_title"), null, arrangeMenuHierarchy);
        FlipHorizontal = Add("MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_HORIZONTALLY_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_HORIZONTALLY_title"), null, arrangeMenuHierarchy);
        EventDistributeElements = Add("EDITOR_MENU_DISTRIBUTE_EVENLY_title", LocalizedStrings.Get("EDITOR_MENU_DISTRIBUTE_EVENLY_title"), null, arrangeMenuHierarchy);
        HorizontalDistributeElements = Add("EDITOR_MENU_DISTRIBUTE_HORIZONTALLY_title", LocalizedStrings.Get("EDITOR_MENU_DISTRIBUTE_HORIZONTALLY_title"), null, arrangeMenuHierarchy);
        VerticalDistributeElements = Add("EDITOR_MENU_DISTRIBUTE_VERTICALLY_title", LocalizedStrings.Get("EDITOR_MENU_DISTRIBUTE_VERTICALLY_title"), null, arrangeMenuHierarchy);
        Lock = Add("MAIN_MENU_EDITOR_ARRANGEMENT_LOCK_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_ARRANGEMENT_LOCK_title"), null, arrangeMenuHierarchy);
        UnlockAll = Add("MAIN_MENU_EDITOR_ARRANGEMENT_UNLOCK_ALL_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_ARRANGEMENT_UNLOCK_ALL_title"), null, arrangeMenuHierarchy);

        // The two-argument Add form passes only id and label, so these toggles get no gesture or
        // menu path from this class.
        ShowRulers = Add("MAIN_MENU_EDITOR_SHOW_RULERS_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_SHOW_RULERS_title"));
        ShowTemplateGuides = Add("MAIN_MENU_EDITOR_SHOW_TEMPLATE_GUIDES_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_SHOW_TEMPLATE_GUIDES_title"));
        ShowSlideGuides = Add("MAIN_MENU_EDITOR_SHOW_SLIDE_GUIDES_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_SHOW_SLIDE_GUIDES_title"));

        // Zoom actions are placed under the Zoom submenu with no default gestures.
        IEnumerable<string> zoomMenuHierarchy = LocalizedStrings.Get("MAIN_MENU_EDITOR_ZOOM_SUBMENU_title").ToEnumerable();
        ZoomIn = Add("MAIN_MENU_EDITOR_ZOOM_ZOOM_IN_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_ZOOM_ZOOM_IN_title"), null, zoomMenuHierarchy);
        ZoomOut = Add("MAIN_MENU_EDITOR_ZOOM_ZOOM_OUT_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_ZOOM_ZOOM_OUT_title"), null, zoomMenuHierarchy);
        ZoomActualSize = Add("MAIN_MENU_EDITOR_ZOOM_ACTUAL_SIZE_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_ZOOM_ACTUAL_SIZE_title"), null, zoomMenuHierarchy);
        ZoomFitSlide = Add("MAIN_MENU_EDITOR_ZOOM_FIT_SLIDE_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_ZOOM_FIT_SLIDE_title"), null, zoomMenuHierarchy);
        ZoomFitCanvas = Add("MAIN_MENU_EDITOR_ZOOM_FIT_CANVAS_title", LocalizedStrings.Get("MAIN_MENU_EDITOR_ZOOM_FIT_CANVAS_title"), null, zoomMenuHierarchy);

        // These two are built with CreateInputAction instead of Add. Each uses its property name
        // as the id, an empty label, and null for both gesture and menu path. How the two base
        // methods differ is decided in the base class.
        AddScreenPreviewElement = CreateInputAction(nameof(AddScreenPreviewElement), string.Empty, null, null);
        AddTimerStageItem = CreateInputAction(nameof(AddTimerStageItem), string.Empty, null, null);

        // Built with the two-argument CreateInputAction form: localized labels but no gesture or
        // menu path.
        Unlock = CreateInputAction("EDITOR_MENU_UNLOCK_title", LocalizedStrings.Get("EDITOR_MENU_UNLOCK_title"));
        Hide = CreateInputAction("EDITOR_MENU_HIDE_title", LocalizedStrings.Get("EDITOR_MENU_HIDE_title"));
        FitToText = CreateInputAction("EDITOR_MENU_EXPAND_FIT_TEXT_title", LocalizedStrings.Get("EDITOR_MENU_EXPAND_FIT_TEXT_title"));
        OverlayEdit = CreateInputAction("EDITOR_MENU_EDIT_TEXT_OVERLAY_MODE_title", LocalizedStrings.Get("EDITOR_MENU_EDIT_TEXT_OVERLAY_MODE_title"));
    }

    /// <summary>
    /// Returns false only when the other group is one of the five listed types, and true for any
    /// other group. The check is a type pattern, so subclasses of the listed groups are also
    /// excluded, and a null argument yields true. For example, a ReflowMenuGroup gives false and a
    /// group of any unlisted type gives true.
    /// </summary>
    protected override bool CanConflict(InputActionGroupBase other)
    {
        // Editor menu conflicts with everything except these groups.
        return other is not (ReflowMenuGroup or PresentationMenuGroup or GroupLabelGroup or PropGroup or MacroGroup);
    }
}
