/*
 * Gives each kind of undoable edit a LocalizedString attribute that holds a localization key, so
 * an undo or redo entry can be labelled from its action type alone. No member sets an explicit
 * value, so the 356 members are numbered in declaration order starting at 0: AddSlide is 0,
 * MoveSlides is 6, MessageText is 239 and AutoClearTime is 355. Many members carry the same key,
 * so two different actions can show the same label and can only be told apart by their enum value.
 * Each attribute belongs to one member, so editing a key changes the text of that member and no
 * other.
 */
using Pro.Localization;

namespace ProPresenter.DO;

/// <summary>
/// Because all values are implicit, inserting, removing or reordering a member renumbers every
/// member after it. Inserting one member after AddSlide, for example, would turn CutSlide from 1
/// into 2 and AutoClearTime from 355 into 356. Any code that stores these values or compares them
/// as integers depends on the current order, so only members appended after AutoClearTime leave
/// existing numbers unchanged. default(UndoActionTypes) is AddSlide, and casting an integer outside
/// 0 to 355 gives a value that matches no member and carries no attribute.
/// </summary>
public enum UndoActionTypes
{
    /// <summary>
    /// AddSlide is labelled with the cue-add key. PasteSlide, DuplicateSlide and DropMediaSlides
    /// share the slide-add key, and CutSlide and RemoveSlides share the slide-remove key, so a cut
    /// and a removal show the same text.
    /// </summary>
    [LocalizedString("UNDO_DOCUMENT_CUE_ADD")]
    AddSlide,
    [LocalizedString("UNDO_DOCUMENT_SLIDE_REMOVE")]
    CutSlide,
    [LocalizedString("UNDO_DOCUMENT_SLIDE_ADD")]
    PasteSlide,
    /// <summary>
    /// PasteStyle takes its key from the text-editor family rather than the document family, even
    /// though it sits among the slide operations.
    /// </summary>
    [LocalizedString("UNDO_EDITOR_TEXT_PASTE_TEXT_STYLE")]
    PasteStyle,
    [LocalizedString("UNDO_DOCUMENT_SLIDE_ADD")]
    DuplicateSlide,
    [LocalizedString("UNDO_DOCUMENT_SLIDE_REMOVE")]
    RemoveSlides,
    [LocalizedString("UNDO_DOCUMENT_SLIDE_MOVE")]
    MoveSlides,
    /// <summary>
    /// ElementName shares the general set-name key with RenamePlaylist, RenameLibrary and
    /// RenameMessage, so all four show one label. Code that must tell an element rename from a
    /// playlist rename has to switch on the enum value, not on the label.
    /// </summary>
    [LocalizedString("UNDO_GLOBAL_SET_NAME")]
    ElementName,
    /// <summary>
    /// ElementPointCount, ElementCenterRadius, ElementCornerRadius and, further down, EditShape all
    /// use the change-shape key, so edits to separate shape parameters appear to the user as one
    /// kind of entry.
    /// </summary>
    [LocalizedString("UNDO_CANVAS_ELEMENT_CHANGE_SHAPE")]
    ElementPointCount,
    [LocalizedString("UNDO_CANVAS_ELEMENT_CHANGE_SHAPE")]
    ElementCenterRadius,
    [LocalizedString("UNDO_CANVAS_ELEMENT_CHANGE_SHAPE")]
    ElementCornerRadius,
    [LocalizedString("UNDO_CANVAS_ELEMENT_OPACITY")]
    ElementOpacity,
    [LocalizedString("UNDO_CANVAS_ELEMENT_FEATHER_ENABLED")]
    ElementFeatherEnabled,
    [LocalizedString("UNDO_CANVAS_ELEMENT_FEATHER_RADIUS")]
    ElementFeatherRadius,
    /// <summary>
    /// ElementFill carries the change-fill-type key. ElementFillEnabled and ElementSolidColorFill
    /// each have their own key, so switching the fill type and recolouring a solid fill are
    /// labelled differently.
    /// </summary>
    [LocalizedString("UNDO_CANVAS_ELEMENT_CHANGE_FILL_TYPE")]
    ElementFill,
    [LocalizedString("UNDO_CANVAS_ELEMENT_FILL_ENABLED")]
    ElementFillEnabled,
    [LocalizedString("UNDO_CANVAS_ELEMENT_STROKE_ENABLED")]
    ElementStrokeEnabled,
    [LocalizedString("UNDO_CANVAS_ELEMENT_SHADOW_ENABLED")]
    ElementShadowEnabled,
    [LocalizedString("UNDO_CANVAS_ELEMENT_LOCKED")]
    ElementLocked,
    [LocalizedString("UNDO_CANVAS_ELEMENT_HIDE")]
    ElementHidden,
    [LocalizedString("UNDO_CANVAS_ELEMENT_ASPECT_RATIO_LOCK")]
    ElementAspectRatioLocked,
    [LocalizedString("UNDO_CANVAS_ELEMENT_MOVE")]
    ElementPosition,
    [LocalizedString("UNDO_CANVAS_ELEMENT_RESIZE")]
    ElementSize,
    [LocalizedString("UNDO_CANVAS_ELEMENT_ROTATE")]
    ElementRotation,
    [LocalizedString("UNDO_SLIDE_ELEMENT_ARRANGE")]
    ElementZOrder,
    [LocalizedString("UNDO_CANVAS_ELEMENT_SET_FILL_COLOR")]
    ElementSolidColorFill,
    /// <summary>
    /// The start-colour, stop-colour and swap-colours members all use the same gradient set-colour
    /// key. Only ElementGradientFillAngle has a key of its own.
    /// </summary>
    [LocalizedString("UNDO_CANVAS_ELEMENT_GRADIENT_SET_COLOR")]
    ElementGradientFillStartColor,
    [LocalizedString("UNDO_CANVAS_ELEMENT_GRADIENT_SET_COLOR")]
    ElementGradientFillStopColor,
    [LocalizedString("UNDO_CANVAS_ELEMENT_GRADIENT_SET_ANGLE")]
    ElementGradientFillAngle,
    [LocalizedString("UNDO_CANVAS_ELEMENT_GRADIENT_SET_COLOR")]
    ElementGradientFillSwapColors,
    /// <summary>
    /// ElementMediaFillScaleType shares the scale-behaviour key with
    /// ElementLiveVideoFillScaleBehavior and MediaScaleBehavior, even though they change different
    /// fills.
    /// </summary>
    [LocalizedString("UNDO_MEDIA_SET_SCALE_BEHAVIOR")]
    ElementMediaFillScaleType,
    [LocalizedString("UNDO_MEDIA_SET_SCALE_ALIGNMENT")]
    ElementMediaFillScaleAlignment,
    [LocalizedString("UNDO_CANVAS_ELEMENT_SET_MEDIA_FILL")]
    ElementMediaFillMedia,
    [LocalizedString("UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_BLUR_SATURATION")]
    ElementBackgroundEffectFillBlurSaturation,
    /// <summary>
    /// ElementBackgroundEffectFillBlurAmmount is spelled as it stands. Renaming it would change
    /// every reference by name but not its numeric value, which depends only on its position.
    /// </summary>
    [LocalizedString("UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_BLUR_AMOUNT")]
    ElementBackgroundEffectFillBlurAmmount,
    [LocalizedString("UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_LAYER")]
    ElementBackgroundEffectFillLayer,
    /// <summary>
    /// MediaCropPosition, MediaCropSize and MediaCropRotation share the custom-image-bounds key
    /// with MediaScreenPosition. MediaCropEnable and MediaCropInsets, further down, use separate
    /// crop keys.
    /// </summary>
    [LocalizedString("UNDO_MEDIA_SET_CUSTOM_IMAGE_BOUNDS")]
    MediaCropPosition,
    [LocalizedString("UNDO_MEDIA_SET_CUSTOM_IMAGE_BOUNDS")]
    MediaCropSize,
    [LocalizedString("UNDO_MEDIA_SET_CUSTOM_IMAGE_BOUNDS")]
    MediaCropRotation,
    /// <summary>
    /// The live-video device key used here is reused by ActionSetVideoInput among the cue-action
    /// members, so both edits show the same label.
    /// </summary>
    [LocalizedString("UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_VIDEO_DEVICE")]
    LiveVideoVideoDevice,
    [LocalizedString("UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_INPUT_MODE")]
    LiveVideoVideoMode,
    [LocalizedString("UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_AUDIO_DEVICE")]
    LiveVideoAudioDevice,
    [LocalizedString("UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_DESCRIPTION")]
    LiveVideoDescription,
    [LocalizedString("UNDO_MEDIA_SET_SCALE_BEHAVIOR")]
    ElementLiveVideoFillScaleBehavior,
    [LocalizedString("UNDO_MEDIA_PROPERTIES_WEB_SET_URL")]
    WebMediaUrl,
    [LocalizedString("UNDO_MEDIA_PROPERTIES_HLS_STREAM_SET_URL")]
    HlsStreamMediaUrl,
    [LocalizedString("UNDO_CANVAS_ELEMENT_SHADOW_RADIUS")]
    ElementShadowBlurRadius,
    [LocalizedString("UNDO_CANVAS_ELEMENT_SHADOW_OFFSET")]
    ElementShadowOffset,
    [LocalizedString("UNDO_CANVAS_ELEMENT_SHADOW_OPACITY")]
    ElementShadowOpacity,
    [LocalizedString("UNDO_CANVAS_ELEMENT_SHADOW_ANGLE")]
    ElementShadowAngle,
    [LocalizedString("UNDO_CANVAS_ELEMENT_SHADOW_COLOR")]
    ElementShadowColor,
    [LocalizedString("UNDO_CANVAS_ELEMENT_STROKE_TYPE")]
    ElementStrokeStyle,
    [LocalizedString("UNDO_CANVAS_ELEMENT_STROKE_COLOR")]
    ElementStrokeColor,
    [LocalizedString("UNDO_CANVAS_ELEMENT_STROKE_WIDTH")]
    ElementStrokeThickness,
    [LocalizedString("UNDO_CANVAS_ELEMENT_FLIP_MODE")]
    ElementFlip,
    [LocalizedString("UNDO_SLIDE_TEXT_REVEAL_SET_TYPE")]
    ElementRevealType,
    [LocalizedString("UNDO_SLIDE_TEXT_REVEAL_SET_INDEX")]
    ElementRevealFromIndex,
    [LocalizedString("UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_ENABLED")]
    LineFillMaskEnabled,
    [LocalizedString("UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_STYLE")]
    LineFillMaskStyle,
    [LocalizedString("UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_VERTICAL_PADDING")]
    LineFillMaskHeightOffset,
    [LocalizedString("UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_VERTICAL_ADJUSTMENT")]
    LineFillMaskVerticalOffset,
    [LocalizedString("UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_HORIZONTAL_PADDING")]
    LineFillMaskWidthOffset,
    [LocalizedString("UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_HORIZONTAL_ADJUSTMENT")]
    LineFillMaskHorizontalOffset,
    /// <summary>
    /// The data-link members start here. LinkTextObject and LinkFormatText share the text-type key,
    /// while LinkFillObject has its own fill-type key.
    /// </summary>
    [LocalizedString("UNDO_DATA_LINK_FILL_TYPE")]
    LinkFillObject,
    [LocalizedString("UNDO_DATA_LINK_TEXT_TYPE")]
    LinkTextObject,
    [LocalizedString("UNDO_DATA_LINK_TEXT_TYPE")]
    LinkFormatText,
    /// <summary>
    /// DateFormat, Use24HourFormat, UseWallClockFormat and ResetToDefaultClockData use system-clock
    /// keys, while TimeFormat uses the countdown-timer format key.
    /// </summary>
    [LocalizedString("UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_DATE_FORMAT")]
    DateFormat,
    [LocalizedString("UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_FORMAT")]
    TimeFormat,
    [LocalizedString("UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_24_HOUR_FORMAT")]
    Use24HourFormat,
    [LocalizedString("UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_TIME_FORMAT")]
    UseWallClockFormat,
    [LocalizedString("UNDO_DATA_LINK_TEXT_ENABLE")]
    TextLinkEnabled,
    [LocalizedString("UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_TEXT")]
    ResetToDefaultClockData,
    /// <summary>
    /// LinkElement and PCOLivePlan carry the same slide-object source key, so both changes show one
    /// label.
    /// </summary>
    [LocalizedString("UNDO_DATA_LINK_FILL_SLIDE_OBJECT_SET_SOURCE")]
    LinkElement,
    [LocalizedString("UNDO_DATA_LINK_FILL_SCREEN_PREVIEW_SET_SCREEN")]
    LinkScreen,
    [LocalizedString("UNDO_DATA_LINK_FILL_SLIDE_IMAGE_SET_SOURCE")]
    LinkSlideImage,
    [LocalizedString("UNDO_DATA_LINK_FILL_GROUP_COLOR_SET_SOURCE")]
    LinkGroupColor,
    [LocalizedString("UNDO_DATA_LINK_FILL_LABEL_COLOR_SET_SOURCE")]
    LinkSlideLabelColor,
    [LocalizedString("UNDO_DATA_LINK_FILL_SLIDE_OBJECT_SET_SOURCE")]
    PCOLivePlan,
    [LocalizedString("UNDO_DATA_LINK_FILL_PCO_SET_THEME")]
    PCOLiveTheme,
    [LocalizedString("UNDO_DATA_LINK_FILL_PCO_SET_COUNTDOWN_TYPE")]
    PCOLiveCountdownType,
    [LocalizedString("UNDO_DATA_LINK_TEXT_NAMED_SLIDE_OBJECT_NAME")]
    LinkElementPattern,
    [LocalizedString("UNDO_DATA_LINK_TEXT_SLIDE_OBJECT_TRANSFORM_OPTIONS")]
    LinkTextTransform,
    [LocalizedString("UNDO_DATA_LINK_TEXT_SOURCE")]
    LinkSlideText,
    [LocalizedString("UNDO_DATA_LINK_TEXT_PRESERVE_NOTES_FORMAT")]
    PreserveNotesFormat,
    [LocalizedString("UNDO_DATA_LINK_TEXT_STAGE_MESSAGE_SHOULD_FLASH")]
    StageMessageShouldFlash,
    [LocalizedString("UNDO_DATA_LINK_TEXT_STAGE_MESSAGE_FLASH_COLOR")]
    StageMessageFlashColor,
    /// <summary>
    /// The colour-trigger members are grouped as add, remove and move, followed by members for a
    /// trigger's time and colour. Each of the five has its own key.
    /// </summary>
    [LocalizedString("UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_ADD")]
    AddColorTrigger,
    [LocalizedString("UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_REMOVE")]
    RemoveColorTrigger,
    [LocalizedString("UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_MOVE")]
    MoveColorTrigger,
    [LocalizedString("UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_TIME")]
    ColorTriggerTime,
    [LocalizedString("UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_COLOR")]
    ColorTriggerColor,
    [LocalizedString("UNDO_DATA_LINK_TEXT_TICKER_SET_PLAYRATE")]
    TickerScrollSpeed,
    [LocalizedString("UNDO_DATA_LINK_TEXT_TICKER_LOOP_ENABLE")]
    TickerLoopEnabled,
    [LocalizedString("UNDO_DATA_LINK_TEXT_TICKER_SET_LOOP_DELAY")]
    TickerLoopDelay,
    [LocalizedString("UNDO_DATA_LINK_TEXT_TICKER_SET_DELIMITER")]
    TickerDelimiter,
    /// <summary>
    /// TickerSource and TickerSourceText share the ticker set-source key. The file path, RSS URL
    /// and RSS content mode each have a separate key.
    /// </summary>
    [LocalizedString("UNDO_DATA_LINK_TEXT_TICKER_SET_SOURCE")]
    TickerSource,
    [LocalizedString("UNDO_DATA_LINK_TEXT_TICKER_FILE_SET_URL")]
    TickerSourceFilePath,
    [LocalizedString("UNDO_DATA_LINK_TEXT_TICKER_RSS_SET_URL")]
    TickerSourceRSSUrl,
    [LocalizedString("UNDO_DATA_LINK_TEXT_TICKER_RSS_SET_CONTENT_TYPE")]
    TickerSourceRSSContentMode,
    [LocalizedString("UNDO_DATA_LINK_TEXT_TICKER_SET_SOURCE")]
    TickerSourceText,
    /// <summary>
    /// VisibilityLinkEnabled and VisibilityLinkCriterion each have their own key, while the eight
    /// condition members below share one.
    /// </summary>
    [LocalizedString("UNDO_DATA_LINK_VISIBILITY_ENABLED")]
    VisibilityLinkEnabled,
    [LocalizedString("UNDO_DATA_LINK_VISIBILITY_SET_CRITERIA")]
    VisibilityLinkCriterion,
    /// <summary>
    /// VisibilityLinkAddCondition through VisibilityLinkChangeVideoInputIndex, eight members in
    /// all, use the set-conditions key. Adding, removing and changing any kind of condition
    /// therefore share one label.
    /// </summary>
    [LocalizedString("UNDO_DATA_LINK_VISIBILITY_SET_CONDITIONS")]
    VisibilityLinkAddCondition,
    [LocalizedString("UNDO_DATA_LINK_VISIBILITY_SET_CONDITIONS")]
    VisibilityLinkRemoveCondition,
    [LocalizedString("UNDO_DATA_LINK_VISIBILITY_SET_CONDITIONS")]
    VisibilityLinkChangeCondition,
    [LocalizedString("UNDO_DATA_LINK_VISIBILITY_SET_CONDITIONS")]
    VisibilityLinkChangeElementCriterion,
    [LocalizedString("UNDO_DATA_LINK_VISIBILITY_SET_CONDITIONS")]
    VisibilityLinkChangeTimerCondition,
    [LocalizedString("UNDO_DATA_LINK_VISIBILITY_SET_CONDITIONS")]
    VisibilityLinkChangeCaptureSessionCriterion,
    [LocalizedString("UNDO_DATA_LINK_VISIBILITY_SET_CONDITIONS")]
    VisibilityLinkChangeVideoInputCriterion,
    [LocalizedString("UNDO_DATA_LINK_VISIBILITY_SET_CONDITIONS")]
    VisibilityLinkChangeVideoInputIndex,
    /// <summary>
    /// GroupSource and SlideLabelSource have separate source keys, even though the matching fill
    /// links, LinkGroupColor and LinkSlideLabelColor, also have separate keys of their own.
    /// </summary>
    [LocalizedString("UNDO_DATA_LINK_TEXT_GROUP_SOURCE")]
    GroupSource,
    [LocalizedString("UNDO_DATA_LINK_TEXT_SLIDE_LABEL_SOURCE")]
    SlideLabelSource,
    [LocalizedString("UNDO_DATA_LINK_TEXT_PLAYLIST_ITEM")]
    PlaylistItem,
    [LocalizedString("UNDO_DATA_LINK_TEXT_PRESENTATION")]
    PresentationSource,
    [LocalizedString("UNDO_DATA_LINK_TEXT_PLAYLIST_ITEM_SHOW_ARRANGEMENT")]
    ShowArrangement,
    [LocalizedString("UNDO_DATA_LINK_TEXT_CAPTURE")]
    Capture,
    [LocalizedString("UNDO_DATA_LINK_TEXT_AUTO_ADVANCE_SOURCE")]
    AutoAdvanceSource,
    [LocalizedString("UNDO_DATA_LINK_TEXT_SLIDE_COUNT")]
    LinkSlideCount,
    /// <summary>
    /// The video and audio countdown members form parallel ignore-looping and timer-format
    /// settings, each with its own key. VideoCountdownSource has an additional key for choosing the
    /// source.
    /// </summary>
    [LocalizedString("UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEOS")]
    IgnoreLoopingVideos,
    [LocalizedString("UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_SOURCE")]
    VideoCountdownSource,
    [LocalizedString("UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_FORMAT")]
    VideoCountdownTimerFormat,
    [LocalizedString("UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_IGNORE_LOOPING_AUDIO")]
    IgnoreLoopingAudio,
    [LocalizedString("UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_SET_FORMAT")]
    AudioCountdownTimerFormat,
    /// <summary>
    /// These four playback-marker members use data-link text keys. The AddPlaybackMarker group
    /// further down uses separate playback-marker keys, so similar names are labelled differently.
    /// </summary>
    [LocalizedString("UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_IDENTIFIER")]
    PlaybackMarkerIdentifier,
    [LocalizedString("UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_TEXT_TYPE")]
    PlaybackMarkerTextType,
    [LocalizedString("UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_TIME_FORMAT")]
    PlaybackMarkerTimerFormat,
    [LocalizedString("UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_USES_COLOR")]
    PlaybackMarkerTextUsesColor,
    /// <summary>
    /// AddBuildIn and RemoveBuildIn share the build-in key, and AddBuildOut and RemoveBuildOut
    /// share the build-out key, so adding and removing one kind of build show the same label.
    /// RemoveBuild has its own remove key.
    /// </summary>
    [LocalizedString("UNDO_SLIDE_BUILD_IN")]
    AddBuildIn,
    [LocalizedString("UNDO_SLIDE_BUILD_OUT")]
    AddBuildOut,
    [LocalizedString("UNDO_SLIDE_BUILD_REMOVE")]
    RemoveBuild,
    [LocalizedString("UNDO_SLIDE_BUILD_IN")]
    RemoveBuildIn,
    [LocalizedString("UNDO_SLIDE_BUILD_OUT")]
    RemoveBuildOut,
    [LocalizedString("UNDO_SLIDE_BUILD_MOVE")]
    ArrangeBuildOrder,
    /// <summary>
    /// BuildTransition shares the set-slide-transition key with ChangeSlideTransition further down.
    /// </summary>
    [LocalizedString("UNDO_SLIDE_BUILD_SET_SLIDE_TRANSITION")]
    BuildTransition,
    [LocalizedString("UNDO_SLIDE_BUILD_SET_START_TYPE")]
    BuildStartMode,
    [LocalizedString("UNDO_SLIDE_BUILD_SET_SLIDE_DELAY")]
    BuildDelay,
    /// <summary>
    /// AddGuideline and PasteGuideline share the guideline-insert key, and MoveGuideline uses the
    /// guideline-replace key.
    /// </summary>
    [LocalizedString("UNDO_SLIDE_GUIDELINE_REPLACE")]
    MoveGuideline,
    [LocalizedString("UNDO_SLIDE_GUIDELINE_INSERT")]
    AddGuideline,
    [LocalizedString("UNDO_SLIDE_GUIDELINE_REMOVE")]
    RemoveGuideline,
    [LocalizedString("UNDO_SLIDE_GUIDELINE_INSERT")]
    PasteGuideline,
    /// <summary>
    /// ElementAddPoint, ElementRemovePoint, ElementTogglePoint and ElementClosePath use path keys,
    /// while ElementMovePoint uses the move-shape key from the element family.
    /// </summary>
    [LocalizedString("UNDO_CANVAS_PATH_POINT_ADD")]
    ElementAddPoint,
    [LocalizedString("UNDO_CANVAS_PATH_CLOSE")]
    ElementClosePath,
    [LocalizedString("UNDO_CANVAS_ELEMENT_MOVE_SHAPE")]
    ElementMovePoint,
    [LocalizedString("UNDO_CANVAS_PATH_POINT_REMOVE")]
    ElementRemovePoint,
    [LocalizedString("UNDO_CANVAS_PATH_POINT_TOGGLE")]
    ElementTogglePoint,
    /// <summary>
    /// UseDocumentColor and ChangeDocumentColor share the set-background key. UseSlideColor and
    /// ChangeSlideColor, further down, likewise share the slide background-colour key.
    /// </summary>
    [LocalizedString("UNDO_DOCUMENT_PRESENTATION_SET_BACKGROUND")]
    UseDocumentColor,
    [LocalizedString("UNDO_DOCUMENT_PRESENTATION_SET_BACKGROUND")]
    ChangeDocumentColor,
    /// <summary>
    /// Each of these seven RALVAVIA members has its own key. RALVAVIALayoutText and
    /// RALVAVIALayoutToken, near the timer members, use the general text key instead.
    /// </summary>
    [LocalizedString("UNDO_RALVAVIA_SET_TITLE")]
    RALVAVIATitle,
    [LocalizedString("UNDO_RALVAVIA_SET_ARTIST")]
    RALVAVIAArtist,
    [LocalizedString("UNDO_RALVAVIA_SET_AUTHOR")]
    RALVAVIAAuthor,
    [LocalizedString("UNDO_RALVAVIA_SET_PUBLISHER")]
    RALVAVIAPublisher,
    [LocalizedString("UNDO_RALVAVIA_SET_SONG_NUMBER")]
    RALVAVIASongNumber,
    [LocalizedString("UNDO_RALVAVIA_SET_COPYRIGHT_YEAR")]
    RALVAVIACopyright,
    [LocalizedString("UNDO_RALVAVIA_SET_SHOULD_DISPLAY")]
    RALVAVIAShow,
    [LocalizedString("UNDO_SLIDE_BACKGROUND_COLOR_ENABLE")]
    UseSlideColor,
    [LocalizedString("UNDO_SLIDE_BUILD_SET_SLIDE_TRANSITION")]
    ChangeSlideTransition,
    /// <summary>
    /// AddArrangement and DuplicateArrangement share the arrangement-add key. The group members
    /// that follow have their own add, remove and move keys.
    /// </summary>
    [LocalizedString("UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD")]
    AddArrangement,
    [LocalizedString("UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD")]
    DuplicateArrangement,
    [LocalizedString("UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE")]
    RemoveArrangement,
    [LocalizedString("UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_MOVE")]
    MoveArrangement,
    [LocalizedString("UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_SET")]
    ChangeArrangement,
    [LocalizedString("UNDO_DOCUMENT_PRESENTATION_GROUP_ADD")]
    AddArrangementGroup,
    [LocalizedString("UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE")]
    RemoveArrangementGroup,
    [LocalizedString("UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE")]
    MoveArrangementGroup,
    [LocalizedString("UNDO_SLIDE_BACKGROUND_COLOR_ENABLE")]
    ChangeSlideColor,
    /// <summary>
    /// ChangePresentationResolution and ChangePresentationTransition use presentation-wide keys,
    /// separate from the per-slide transition key.
    /// </summary>
    [LocalizedString("UNDO_DOCUMENT_SIZE")]
    ChangePresentationResolution,
    [LocalizedString("UNDO_DOCUMENT_TRANSITION")]
    ChangePresentationTransition,
    [LocalizedString("UNDO_SLIDE_BACKGROUND_BLUR")]
    UseSlideBlur,
    /// <summary>
    /// AddNewPlaylist, DuplicatePlaylists and AddNewHotMediaPlaylist share the playlist-add key,
    /// while AddNewGroupPlaylist has the folder-add key.
    /// </summary>
    [LocalizedString("UNDO_PLAYLIST_ADD")]
    AddNewPlaylist,
    [LocalizedString("UNDO_PLAYLIST_FOLDER_ADD")]
    AddNewGroupPlaylist,
    [LocalizedString("UNDO_PLAYLIST_REMOVE")]
    RemovePlaylist,
    [LocalizedString("UNDO_PLAYLIST_ADD")]
    DuplicatePlaylists,
    [LocalizedString("UNDO_PLAYLIST_MOVE")]
    MovePlaylist,
    /// <summary>
    /// The move key ending in _plural is used by ArrangePlaylistItems, MovePlaylistItems,
    /// SortAudioItems and SortMediaItems. The suffix is part of the key string, so the key must be
    /// written exactly as shown.
    /// </summary>
    [LocalizedString("UNDO_PLAYLIST_ITEM_MOVE_plural")]
    ArrangePlaylistItems,
    [LocalizedString("UNDO_PLAYLIST_ITEM_MOVE_plural")]
    MovePlaylistItems,
    [LocalizedString("UNDO_GLOBAL_SET_NAME")]
    RenamePlaylist,
    [LocalizedString("UNDO_PLAYLIST_CONVERT_PCO_PLAYLIST")]
    ConvertPCOPlaylist,
    /// <summary>
    /// The playlist-item-add key is used by nine members: AddPlaylistItems, the header,
    /// placeholder, cue and presentation variants, AddAudioFiles, PasteMediaItems,
    /// AddMediaPlaylistItem and AddMediaItem. RemovePlaylistItems, RemoveAudioItem and
    /// CutMediaItems share the item-remove key.
    /// </summary>
    [LocalizedString("UNDO_PLAYLIST_ITEM_ADD")]
    AddPlaylistItems,
    [LocalizedString("UNDO_PLAYLIST_ITEM_REMOVE")]
    RemovePlaylistItems,
    [LocalizedString("UNDO_PLAYLIST_ITEM_ADD")]
    AddHeaderPlaylistItem,
    [LocalizedString("UNDO_PLAYLIST_ITEM_ADD")]
    AddPlaceholderPlaylistItem,
    [LocalizedString("UNDO_PLAYLIST_ITEM_ADD")]
    AddCuePlaylistItem,
    [LocalizedString("UNDO_PLAYLIST_ITEM_ADD")]
    AddPresentationPlaylistItem,
    [LocalizedString("UNDO_PLAYLIST_ITEM_ADD")]
    AddAudioFiles,
    [LocalizedString("UNDO_PLAYLIST_ITEM_MOVE_plural")]
    SortAudioItems,
    [LocalizedString("UNDO_PLAYLIST_ITEM_REMOVE")]
    RemoveAudioItem,
    [LocalizedString("UNDO_PLAYLIST_ITEM_REMOVE")]
    CutMediaItems,
    [LocalizedString("UNDO_PLAYLIST_ITEM_ADD")]
    PasteMediaItems,
    [LocalizedString("UNDO_PLAYLIST_ADD")]
    AddNewHotMediaPlaylist,
    [LocalizedString("UNDO_PLAYLIST_ITEM_ADD")]
    AddMediaPlaylistItem,
    /// <summary>
    /// The media property members that follow apply to a media item rather than to a canvas
    /// element. MediaScaleBehavior still shares its key with the two element fill scale members
    /// above.
    /// </summary>
    [LocalizedString("UNDO_MEDIA_SET_SCALE_BEHAVIOR")]
    MediaScaleBehavior,
    [LocalizedString("UNDO_MEDIA_SET_FLIP_HORIZONTAL")]
    MediaFlipHorizontally,
    [LocalizedString("UNDO_MEDIA_SET_FLIP_VERTICAL")]
    MediaFlipVertically,
    [LocalizedString("UNDO_MEDIA_SET_CUSTOM_IMAGE_BOUNDS")]
    MediaScreenPosition,
    [LocalizedString("UNDO_MEDIA_CHANGE_ALPHA_MODE")]
    MediaAlphaType,
    [LocalizedString("UNDO_MEDIA_SET_NATIVE_ROTATION")]
    MediaNativeRotation,
    [LocalizedString("UNDO_MEDIA_SET_CROP_ENABLED")]
    MediaCropEnable,
    [LocalizedString("UNDO_MEDIA_SET_CROP_INSETS")]
    MediaCropInsets,
    [LocalizedString("UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_TRANSITION")]
    MediaTransition,
    /// <summary>
    /// Volume, play rate, playback behaviour, loop count, in point and out point use audio-property
    /// keys, while EndBehaviorType and the two soft-loop members use video keys.
    /// </summary>
    [LocalizedString("UNDO_MEDIA_PROPERTIES_AUDIO_SET_VOLUME")]
    VideoMediaVolume,
    [LocalizedString("UNDO_MEDIA_PROPERTIES_AUDIO_SET_PLAY_RATE")]
    VideoMediaPlayRate,
    [LocalizedString("UNDO_MEDIA_PROPERTIES_AUDIO_SET_PLAYBACK_BEHAVIOR")]
    VideoMediaPlaybackBehavior,
    [LocalizedString("UNDO_MEDIA_PROPERTIES_VIDEO_SET_END_BEHAVIOR")]
    EndBehaviorType,
    [LocalizedString("UNDO_MEDIA_PROPERTIES_AUDIO_SET_TIMES_TO_LOOP")]
    VideoMediaLoopCount,
    [LocalizedString("UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_SET_TIME")]
    VideoMediaLoopDuration,
    [LocalizedString("UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_ENABLE")]
    VideoMediaSoftLoop,
    [LocalizedString("UNDO_MEDIA_PROPERTIES_AUDIO_SET_IN_POINT")]
    MediaInPoint,
    [LocalizedString("UNDO_MEDIA_PROPERTIES_AUDIO_SET_OUT_POINT")]
    MediaOutPoint,
    [LocalizedString("UNDO_PLAYLIST_ITEM_MOVE_plural")]
    SortMediaItems,
    /// <summary>
    /// TriggerLayer, AlwaysRetrigger and Retrigger each have a separate key.
    /// ActionPlaylistAlwaysRetrigger, among the cue actions, has yet another key.
    /// </summary>
    [LocalizedString("UNDO_MEDIA_SET_TRIGGER_BEHAVIOR")]
    TriggerLayer,
    [LocalizedString("UNDO_MEDIA_SET_ALWAYS_RETRIGGER")]
    AlwaysRetrigger,
    [LocalizedString("UNDO_PLAYLIST_ITEM_HEADER_SET_COLOR")]
    HeaderColor,
    [LocalizedString("UNDO_MEDIA_PROPERTIES_AUDIO_SET_RETRIGGER_BEHAVIOR")]
    Retrigger,
    /// <summary>
    /// DeleteElements and DeleteAllElements share the element-remove key, so deleting a selection
    /// and deleting every element show the same label.
    /// </summary>
    [LocalizedString("UNDO_CANVAS_ELEMENT_CREATE")]
    AddShape,
    [LocalizedString("UNDO_CANVAS_ELEMENT_REMOVE")]
    DeleteElements,
    [LocalizedString("UNDO_CANVAS_ELEMENT_REMOVE")]
    DeleteAllElements,
    [LocalizedString("UNDO_CANVAS_ELEMENT_CHANGE_SHAPE")]
    EditShape,
    [LocalizedString("UNDO_DOCUMENT_SLIDE_ADD")]
    DropMediaSlides,
    [LocalizedString("UNDO_PLAYLIST_ITEM_ADD")]
    AddMediaItem,
    [LocalizedString("UNDO_SLIDE_CONVERT_MEDIA_TO_ELEMENT")]
    ConvertMediaToElement,
    [LocalizedString("UNDO_SCREEN_INSERT")]
    AddScreenArrangement,
    [LocalizedString("UNDO_SCREEN_REMOVE")]
    RemoveScreenArrangement,
    [LocalizedString("UNDO_SCREEN_ENABLE_RENDERING")]
    EnableScreenRendering,
    [LocalizedString("UNDO_SCREEN_DISABLE_RENDERING")]
    DisableScreenRendering,
    [LocalizedString("UNDO_SLIDE_REFLOW_BREAK")]
    BreakSlides,
    [LocalizedString("UNDO_SLIDE_REFLOW_MERGE")]
    MergeSlides,
    [LocalizedString("UNDO_BIBLE_SET_REFERENCE")]
    ChangeBibleReference,
    [LocalizedString("UNDO_DOCUMENT_CUE_APPLY_THEME")]
    ApplyTemplate,
    /// <summary>
    /// AddTemplate, RemoveTemplate and MoveTemplates, and AddMask, RemoveMask and MoveMask, reuse
    /// the slide add, remove and move keys. Template, mask and slide edits therefore share labels.
    /// </summary>
    [LocalizedString("UNDO_DOCUMENT_SLIDE_ADD")]
    AddTemplate,
    [LocalizedString("UNDO_DOCUMENT_SLIDE_REMOVE")]
    RemoveTemplate,
    [LocalizedString("UNDO_DOCUMENT_SLIDE_MOVE")]
    MoveTemplates,
    /// <summary>
    /// AddChordChart and RemoveChordChart both use the set-chord-chart key.
    /// </summary>
    [LocalizedString("UNDO_DOCUMENT_PRESENTATION_SET_CHORD_CHART")]
    AddChordChart,
    [LocalizedString("UNDO_DOCUMENT_PRESENTATION_SET_CHORD_CHART")]
    RemoveChordChart,
    [LocalizedString("UNDO_DOCUMENT_SLIDE_ADD")]
    AddMask,
    [LocalizedString("UNDO_DOCUMENT_SLIDE_REMOVE")]
    RemoveMask,
    [LocalizedString("UNDO_DOCUMENT_SLIDE_MOVE")]
    MoveMask,
    /// <summary>
    /// MovePresentation uses a library key, and RenameLibrary uses the general set-name key.
    /// </summary>
    [LocalizedString("UNDO_LIBRARY_MOVE_ITEM")]
    MovePresentation,
    [LocalizedString("UNDO_GLOBAL_SET_NAME")]
    RenameLibrary,
    [LocalizedString("UNDO_GLOBAL_SET_NAME")]
    RenameMessage,
    /// <summary>
    /// The text edits and token edits for messages and for the RALVAVIA layout all share the general
    /// text key.
    /// </summary>
    [LocalizedString("UNDO_GLOBAL_TEXT")]
    MessageText,
    [LocalizedString("UNDO_GLOBAL_TEXT")]
    MessageToken,
    /// <summary>
    /// MessageNetWorkVisible is spelled as it stands. Like every member, only its position fixes
    /// its value, which is 241.
    /// </summary>
    [LocalizedString("UNDO_MESSAGES_NETWORK_VISIBILITY")]
    MessageNetWorkVisible,
    [LocalizedString("UNDO_MESSAGES_TIME_TO_REMOVE")]
    MessageTimeToRemove,
    [LocalizedString("UNDO_MESSAGES_THEME")]
    MessageTemplate,
    [LocalizedString("UNDO_MESSAGES_CLEAR_TYPE")]
    MessageClearType,
    [LocalizedString("UNDO_MESSAGES_ADD")]
    MessageAdd,
    [LocalizedString("UNDO_MESSAGES_REMOVE")]
    MessageRemove,
    /// <summary>
    /// Timer list edits come first, then per-timer settings. TimerType uses a key ending in
    /// _plural.
    /// </summary>
    [LocalizedString("UNDO_TIMERS_ADD")]
    AddTimer,
    [LocalizedString("UNDO_TIMERS_REMOVE")]
    RemoveTimer,
    [LocalizedString("UNDO_TIMERS_MOVE")]
    MoveTimer,
    [LocalizedString("UNDO_TIMERS_SET_plural")]
    TimerType,
    [LocalizedString("UNDO_TIMERS_SET_NAME")]
    TimerName,
    [LocalizedString("UNDO_TIMERS_SET_OVERRUN_ENABLE")]
    TimerOverrun,
    [LocalizedString("UNDO_TIMERS_SET_FROM_TIME")]
    TimerStart,
    [LocalizedString("UNDO_TIMERS_SET_TO_TIME")]
    TimerEnd,
    [LocalizedString("UNDO_TIMERS_SET_TIME_FORMAT")]
    TimerTimeFormat,
    [LocalizedString("UNDO_GLOBAL_TEXT")]
    RALVAVIALayoutText,
    [LocalizedString("UNDO_GLOBAL_TEXT")]
    RALVAVIALayoutToken,
    [LocalizedString("UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_DURATION")]
    TimelineDuration,
    [LocalizedString("UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_LOOP")]
    TimelineSetToLoop,
    [LocalizedString("UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_AUDIO_TRACK")]
    TimelineAudioAction,
    /// <summary>
    /// TimelineAddItem and TimelineRemoteItem use the timeline cue insert and remove keys, and
    /// TimelineZoom has its own key as an undoable step.
    /// </summary>
    [LocalizedString("UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_INSERT")]
    TimelineAddItem,
    [LocalizedString("UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE")]
    TimelineRemoteItem,
    [LocalizedString("UNDO_DOCUMENT_PRESENTATION_TIMELINE_ZOOM")]
    TimelineZoom,
    /// <summary>
    /// Macro members come first, then macro group members, whose keys end in _title. The suffix
    /// must match exactly for each member.
    /// </summary>
    [LocalizedString("UNDO_MACROS_ADD")]
    AddMacro,
    [LocalizedString("UNDO_MACROS_REMOVE")]
    RemoveMacro,
    [LocalizedString("UNDO_MACROS_MOVE")]
    MoveMacro,
    [LocalizedString("UNDO_MACRO_TRIGGER_ON_STARTUP")]
    TriggerOnStartup,
    [LocalizedString("UNDO_CREATE_MACRO_COLLECTION_title")]
    AddMacroGroup,
    [LocalizedString("UNDO_DELETE_MACRO_COLLECTION_title")]
    RemoveMacroGroup,
    [LocalizedString("UNDO_MOVE_MACRO_COLLECTION_NAME_title")]
    MoveMacroGroup,
    [LocalizedString("UNDO_SET_MACRO_COLLECTION_NAME_title")]
    RenameMacroGroup,
    /// <summary>
    /// The text scroller settings each have their own key up to TextScrollerChangeStartsOffScreen.
    /// </summary>
    [LocalizedString("UNDO_TEXT_SCROLLER_SET_SHOULD_SCROLL_TEXT")]
    TextScrollerSetShouldScrollText,
    [LocalizedString("UNDO_TEXT_SCROLLER_SET_SCROLL_RATE")]
    TextScrollerSetScrollRate,
    [LocalizedString("UNDO_TEXT_SCROLLER_SET_SHOULD_REPEAT")]
    TextScrollerSetShouldRepeat,
    [LocalizedString("UNDO_TEXT_SCROLLER_SET_REPEAT_DISTANCE")]
    TextScrollerSetRepeatDistance,
    [LocalizedString("UNDO_TEXT_SCROLLER_SET_SCROLL_DIRECTION")]
    TextScrollerSetScrollDirection,
    [LocalizedString("UNDO_TEXT_SCROLLER_SET_STARTS_OFF_SCREEN")]
    TextScrollerChangeStartsOffScreen,
    /// <summary>
    /// TextScrollerSetFadeLeft, TextScrollerSetFadeRight and TextScrollerSetIsLinked share the
    /// edge-feathering key, so the label alone cannot tell which edge or link setting changed.
    /// </summary>
    [LocalizedString("UNDO_SLIDE_TEXT_SCROLLING_SET_EDGE_FEATHERING")]
    TextScrollerSetFadeLeft,
    [LocalizedString("UNDO_SLIDE_TEXT_SCROLLING_SET_EDGE_FEATHERING")]
    TextScrollerSetFadeRight,
    [LocalizedString("UNDO_SLIDE_TEXT_SCROLLING_SET_EDGE_FEATHERING")]
    TextScrollerSetIsLinked,
    /// <summary>
    /// The cue-action members begin here. Most keys carry the cue-action prefix, but several use
    /// other prefixes that are part of the key string.
    /// </summary>
    [LocalizedString("UNDO_DOCUMENT_CUE_ACTION_LOOK_SET_LOOK")]
    ActionSetLook,
    /// <summary>
    /// The five audio-input action members use keys that begin with a different prefix and end in
    /// _title. Each one is distinct, separating the input, mode and level steps.
    /// </summary>
    [LocalizedString("AUDIO_INPUT_ACTION_UNDO_SET_INPUT_title")]
    ActionSetAudioInput,
    [LocalizedString("AUDIO_INPUT_ACTION_UNDO_CONFIGURE_MODE_title")]
    ActionSetAudioInputConfigureMode,
    [LocalizedString("AUDIO_INPUT_ACTION_UNDO_SET_MODE_title")]
    ActionSetAudioInputBehaviorMode,
    [LocalizedString("AUDIO_INPUT_ACTION_UNDO_CONFIGURE_LEVEL_title")]
    ActionSetAudioInputConfigureLevel,
    [LocalizedString("AUDIO_INPUT_ACTION_UNDO_SET_LEVEL_title")]
    ActionSetAudioInputLevel,
    [LocalizedString("UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_DEVICE")]
    ActionCommunicationSetDevice,
    [LocalizedString("UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_ACTION_SETTINGS")]
    ActionCommunicationSettings,
    [LocalizedString("UNDO_DOCUMENT_CUE_ACTION_MACRO_SET_MACRO")]
    ActionSetMacro,
    [LocalizedString("UNDO_DOCUMENT_CUE_ACTION_MESSAGE_SET_MESSAGE")]
    ActionSetMessage,
    [LocalizedString("UNDO_DOCUMENT_CUE_ACTION_PROP_SET_PROP")]
    ActionSetProp,
    [LocalizedString("UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_SLIDE_TARGET")]
    ActionSetSlideDestination,
    [LocalizedString("UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_IDENTIFICATION")]
    ActionSetStageLayout,
    [LocalizedString("UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_TIMER")]
    ActionSetTimer,
    [LocalizedString("UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_MODE")]
    ActionSetTimerType,
    [LocalizedString("UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_ACTION_TYPE")]
    ActionTimerActionType,
    [LocalizedString("UNDO_DOCUMENT_CUE_ACTION_TIMER_CONFIGURE")]
    ActionTimerSetConfiguration,
    /// <summary>
    /// ActionSetVideoInput reuses the live-video device key, and ActionSetPlaylist uses a key with
    /// its own prefix.
    /// </summary>
    [LocalizedString("UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_VIDEO_DEVICE")]
    ActionSetVideoInput,
    [LocalizedString("PLAYLIST_ACTION_UNDO_SET_SELECTION_title")]
    ActionSetPlaylist,
    [LocalizedString("UNDO_DOCUMENT_CUE_ACTION_PLAYLIST_SET_ALWAYS_RETRIGGER")]
    ActionPlaylistAlwaysRetrigger,
    [LocalizedString("UNDO_DOCUMENT_CUE_ACTION_CLEAR_GROUP_SET_GROUP")]
    ActionSetClearGroup,
    /// <summary>
    /// The capture action members cover the action type, the stop alert and the start preset, each
    /// with its own key.
    /// </summary>
    [LocalizedString("UNDO_DOCUMENT_CUE_ACTION_CAPTURE_SET_ACTION")]
    ActionCaptureType,
    [LocalizedString("UNDO_DOCUMENT_CUE_ACTION_CAPTURE_ACTION_STOP_SHOW_ALERT")]
    ActionCaptureStopShowAlert,
    [LocalizedString("UNDO_DOCUMENT_CUE_ACTION_CAPTURE_ACTION_START_SET_PRESET")]
    ActionCaptureStartSetPreset,
    /// <summary>
    /// The clear-group settings each have their own key, except ClearGroupTargets and
    /// ClearGroupClearNextTargets, which share the targets key.
    /// </summary>
    [LocalizedString("UNDO_CLEAR_GROUP_NAME")]
    ClearGroupName,
    [LocalizedString("UNDO_CLEAR_GROUP_IS_HIDDEN_IN_PREVIEW")]
    ClearGroupIsHiddenInPreview,
    [LocalizedString("UNDO_CLEAR_GROUP_ICON")]
    ClearGroupIcon,
    [LocalizedString("UNDO_CLEAR_GROUP_ICON_TYPE")]
    ClearGroupIconType,
    [LocalizedString("UNDO_CLEAR_GROUP_TARGETS")]
    ClearGroupTargets,
    [LocalizedString("UNDO_CLEAR_GROUP_TARGETS")]
    ClearGroupClearNextTargets,
    /// <summary>
    /// ClearGroupAdd, ClearGroupRemove and ClearGroupMove are the list operations for clear groups.
    /// The icon tint members follow them.
    /// </summary>
    [LocalizedString("UNDO_CLEAR_GROUP_ADD")]
    ClearGroupAdd,
    [LocalizedString("UNDO_CLEAR_GROUP_REMOVE")]
    ClearGroupRemove,
    [LocalizedString("UNDO_CLEAR_GROUP_MOVE")]
    ClearGroupMove,
    [LocalizedString("UNDO_CLEAR_GROUP_IS_ICON_TINTED")]
    ClearGroupIsIconTinted,
    [LocalizedString("UNDO_CLEAR_GROUP_ICON_TINT")]
    ClearGroupIconTint,
    [LocalizedString("UNDO_PROLINK_ENABLE")]
    ProLinkEnable,
    /// <summary>
    /// The playback-marker members here use playback-marker keys, separate from the data-link
    /// PlaybackMarker members earlier, which use data-link text keys.
    /// </summary>
    [LocalizedString("UNDO_PLAYBACK_MARKER_ADD")]
    AddPlaybackMarker,
    [LocalizedString("UNDO_PLAYBACK_MARKER_REMOVE")]
    RemovePlaybackMarker,
    [LocalizedString("UNDO_PLAYBACK_MARKER_MOVE")]
    MovePlaybackMarker,
    [LocalizedString("UNDO_PLAYBACK_MARKER_SET_COLOR")]
    PlaybackMarkerColor,
    [LocalizedString("UNDO_PLAYBACK_MARKER_SET_NAME")]
    PlaybackMarkerName,
    [LocalizedString("UNDO_PLAYBACK_MARKER_ACTIONS_ADD")]
    PlaybackMarkerAddAction,
    [LocalizedString("UNDO_PLAYBACK_MARKER_ACTIONS_REMOVE")]
    PlaybackMarkerRemoveAction,
    /// <summary>
    /// RenamePreset, DeletePreset and CreatePreset use keys with the recording-window prefix and
    /// the _title suffix.
    /// </summary>
    [LocalizedString("RECORDING_WINDOW_UNDO_RENAME_CAPTURE_PRESET_title")]
    RenamePreset,
    [LocalizedString("RECORDING_WINDOW_UNDO_DELETE_CAPTURE_PRESET_title")]
    DeletePreset,
    [LocalizedString("RECORDING_WINDOW_UNDO_CREATE_CAPTURE_PRESET_title")]
    CreatePreset,
    /// <summary>
    /// The settings members cover groups, slide labels, devices, video inputs and audio inputs,
    /// using keys with the settings prefix.
    /// </summary>
    [LocalizedString("SETTINGS_GROUPS_UNDO_ADD")]
    AddGroupLabel,
    [LocalizedString("SETTINGS_GROUPS_UNDO_REMOVE")]
    RemoveGroupLabel,
    [LocalizedString("SETTINGS_GROUPS_UNDO_MOVE")]
    MoveGroupLabel,
    [LocalizedString("SETTINGS_LABELS_UNDO_ADD")]
    AddSlideLabel,
    [LocalizedString("SETTINGS_LABELS_UNDO_REMOVE")]
    RemoveSlideLabel,
    [LocalizedString("SETTINGS_LABELS_UNDO_MOVE")]
    MoveSlideLabel,
    [LocalizedString("SETTINGS_DEVICE_UNDO_ADD")]
    AddDevice,
    [LocalizedString("SETTINGS_DEVICE_UNDO_REMOVE")]
    RemoveDevice,
    [LocalizedString("SETTINGS_DEVICE_UNDO_MOVE")]
    RenameDevice,
    [LocalizedString("SETTINGS_INPUTS_VIDEO_INPUT_UNDO_ADD")]
    AddVideoInput,
    [LocalizedString("SETTINGS_INPUTS_VIDEO_INPUT_UNDO_REMOVE")]
    RemoveVideoInput,
    [LocalizedString("SETTINGS_INPUTS_VIDEO_INPUT_UNDO_MOVE")]
    MoveVideoInput,
    [LocalizedString("SETTINGS_INPUTS_AUDIO_INPUT_UNDO_ADD")]
    AddAudioInput,
    [LocalizedString("SETTINGS_INPUTS_AUDIO_INPUT_UNDO_REMOVE")]
    RemoveAudioInput,
    [LocalizedString("SETTINGS_INPUTS_AUDIO_INPUT_UNDO_MOVE")]
    MoveAudioInput,
    [LocalizedString("SETTINGS_INPUTS_AUDIO_INPUT_UNDO_DESCRIPTION")]
    AudioInputDescription,
    /// <summary>
    /// Prop group members come first, then individual props. PropGroupMove and MovePropGroup use
    /// different keys.
    /// </summary>
    [LocalizedString("UNDO_PROPS_GROUP_COLLECTION_ADD")]
    AddPropGroup,
    [LocalizedString("UNDO_PROPS_GROUP_COLLECTION_REMOVE")]
    RemovePropGroup,
    [LocalizedString("UNDO_PROPS_GROUP_COLLECTION_MOVE")]
    MovePropGroup,
    [LocalizedString("UNDO_PROPS_GROUP_SINGLEMODE")]
    PropGroupSingleMode,
    [LocalizedString("UNDO_PROPS_GROUP_RENAME")]
    RenamePropGroup,
    [LocalizedString("UNDO_PROPS_GROUP_TRANSITION")]
    PropGroupTransition,
    [LocalizedString("UNDO_PROPS_GROUP_MOVE")]
    PropGroupMove,
    /// <summary>
    /// The prop members cover adding, renaming, triggering and three auto-clear settings.
    /// </summary>
    [LocalizedString("UNDO_PROPS_ADD")]
    AddProp,
    [LocalizedString("UNDO_PROPS_RENAME")]
    RenameProp,
    [LocalizedString("UNDO_PROPS_TRIGGER")]
    Trigger,
    [LocalizedString("UNDO_SET_PROP_AUTO_CLEAR_DURATION")]
    AutoClearFollowsPropDuration,
    [LocalizedString("UNDO_PROPS_AUTOCLEAR")]
    AutoClearEnabled,
    /// <summary>
    /// AutoClearTime is the last member, with value 355. A member appended after it would get 356
    /// without renumbering any existing member.
    /// </summary>
    [LocalizedString("UNDO_PROPS_AUTOCLEARTIME")]
    AutoClearTime
}
