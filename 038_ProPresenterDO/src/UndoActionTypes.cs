/*
 * Declares one enum that names every kind of undoable edit: slides, canvas elements, data links,
 * playlists, media, messages, timers, macros, actions, settings and props. Each member carries a
 * LocalizedString attribute from Pro.Localization that pairs it with a localization key. No member
 * is given an explicit value, so each one's integer follows its declaration order, starting at
 * zero. Many members share a key, so two different edits can resolve to the same text while
 * staying distinct as enum values. The enum holds no logic; any code that reads the attribute or
 * switches on the members lives outside it.
 */
using Pro.Localization;

namespace ProPresenter.DO;

/// <summary>
/// AddSlide is 0, CutSlide is 1 and PasteSlide is 2, and numbering continues down the list.
/// Inserting a member between CutSlide and PasteSlide would make PasteSlide 3 and shift every later
/// member by one. Any code that stores or compares these integers depends on the order staying the
/// same. The keys are plain strings, and nothing here checks that a key exists.
/// </summary>
public enum UndoActionTypes
{
	// Slide
	[LocalizedString("UNDO_DOCUMENT_CUE_ADD")]						AddSlide,
	/// <summary>
	/// CutSlide and RemoveSlides share the slide-remove key, so a cut and a plain removal give the
	/// same key.
	/// </summary>
	[LocalizedString("UNDO_DOCUMENT_SLIDE_REMOVE")]					CutSlide,
	/// <summary>
	/// PasteSlide shares the slide-add key with DuplicateSlide, DropMediaSlides and AddTemplate, so
	/// these four differ only as enum members.
	/// </summary>
	[LocalizedString("UNDO_DOCUMENT_SLIDE_ADD")]					PasteSlide,
	/// <summary>
	/// PasteStyle sits among the slide members but takes an editor text-style key.
	/// </summary>
	[LocalizedString("UNDO_EDITOR_TEXT_PASTE_TEXT_STYLE")]			PasteStyle,
	[LocalizedString("UNDO_DOCUMENT_SLIDE_ADD")]					DuplicateSlide,
	[LocalizedString("UNDO_DOCUMENT_SLIDE_REMOVE")]					RemoveSlides,
	/// <summary>
	/// MoveSlides has the slide-move key, which MoveTemplates and MoveMask reuse further down.
	/// </summary>
	[LocalizedString("UNDO_DOCUMENT_SLIDE_MOVE")]					MoveSlides,

	// Canvas
	[LocalizedString("UNDO_GLOBAL_SET_NAME")]						ElementName,

	/// <summary>
	/// ElementPointCount, ElementCenterRadius and ElementCornerRadius, and later EditShape, share
	/// the change-shape key. Code that must know which geometry value changed has to compare the
	/// member, not the resolved text.
	/// </summary>
	[LocalizedString("UNDO_CANVAS_ELEMENT_CHANGE_SHAPE")]			ElementPointCount,
	[LocalizedString("UNDO_CANVAS_ELEMENT_CHANGE_SHAPE")]			ElementCenterRadius,
	[LocalizedString("UNDO_CANVAS_ELEMENT_CHANGE_SHAPE")]			ElementCornerRadius,
	
	/// <summary>
	/// Opacity and the two feather members each have their own key, so these three edits can be
	/// told apart by their text.
	/// </summary>
	[LocalizedString("UNDO_CANVAS_ELEMENT_OPACITY")]					ElementOpacity,
	[LocalizedString("UNDO_CANVAS_ELEMENT_FEATHER_ENABLED")]		ElementFeatherEnabled,
	[LocalizedString("UNDO_CANVAS_ELEMENT_FEATHER_RADIUS")]			ElementFeatherRadius,

	/// <summary>
	/// ElementFill has the change-fill-type key, while ElementFillEnabled has a separate enable
	/// key.
	/// </summary>
	[LocalizedString("UNDO_CANVAS_ELEMENT_CHANGE_FILL_TYPE")]		ElementFill,
	[LocalizedString("UNDO_CANVAS_ELEMENT_FILL_ENABLED")]			ElementFillEnabled,
	
	[LocalizedString("UNDO_CANVAS_ELEMENT_STROKE_ENABLED")]			ElementStrokeEnabled,
	[LocalizedString("UNDO_CANVAS_ELEMENT_SHADOW_ENABLED")]			ElementShadowEnabled,

	/// <summary>
	/// Locked, hidden and aspect-ratio-lock toggles each map to a distinct key.
	/// </summary>
	[LocalizedString("UNDO_CANVAS_ELEMENT_LOCKED")]					ElementLocked,
	[LocalizedString("UNDO_CANVAS_ELEMENT_HIDE")]					ElementHidden,
	[LocalizedString("UNDO_CANVAS_ELEMENT_ASPECT_RATIO_LOCK")]		ElementAspectRatioLocked,

	/// <summary>
	/// Move, resize and rotate of an element each get their own key, unlike the crop members
	/// further down, which share one.
	/// </summary>
	[LocalizedString("UNDO_CANVAS_ELEMENT_MOVE")]					ElementPosition,
	[LocalizedString("UNDO_CANVAS_ELEMENT_RESIZE")]					ElementSize,
	[LocalizedString("UNDO_CANVAS_ELEMENT_ROTATE")]					ElementRotation,

	/// <summary>
	/// ElementZOrder uses a slide-element arrange key rather than a canvas-element key.
	/// </summary>
	[LocalizedString("UNDO_SLIDE_ELEMENT_ARRANGE")]					ElementZOrder,

	// Slide background fill
	[LocalizedString("UNDO_CANVAS_ELEMENT_SET_FILL_COLOR")]			ElementSolidColorFill,
	
	/// <summary>
	/// Start color, stop color and swap colors share the gradient set-color key, as does
	/// ChangeGradientStops near the end of the enum. Only the angle member below has its own
	/// gradient key.
	/// </summary>
	[LocalizedString("UNDO_CANVAS_ELEMENT_GRADIENT_SET_COLOR")]		ElementGradientFillStartColor,
	[LocalizedString("UNDO_CANVAS_ELEMENT_GRADIENT_SET_COLOR")]		ElementGradientFillStopColor,
	[LocalizedString("UNDO_CANVAS_ELEMENT_GRADIENT_SET_ANGLE")]		ElementGradientFillAngle,
	[LocalizedString("UNDO_CANVAS_ELEMENT_GRADIENT_SET_COLOR")]		ElementGradientFillSwapColors,

	/// <summary>
	/// The scale-behavior key is shared with ElementLiveVideoFillScaleBehavior and
	/// MediaScaleBehavior. Scale alignment has a key of its own.
	/// </summary>
	[LocalizedString("UNDO_MEDIA_SET_SCALE_BEHAVIOR")]				ElementMediaFillScaleType,
	[LocalizedString("UNDO_MEDIA_SET_SCALE_ALIGNMENT")]				ElementMediaFillScaleAlignment,

	/// <summary>
	/// ElementMediaFillMedia has its own set-media-fill key.
	/// </summary>
	[LocalizedString("UNDO_CANVAS_ELEMENT_SET_MEDIA_FILL")]			ElementMediaFillMedia,

	/// <summary>
	/// The three background-effect fill members map saturation, amount and layer to one key each.
	/// The member name ElementBackgroundEffectFillBlurAmmount is spelled as written, so references
	/// must match that spelling.
	/// </summary>
	[LocalizedString("UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_BLUR_SATURATION")]				ElementBackgroundEffectFillBlurSaturation,
	[LocalizedString("UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_BLUR_AMOUNT")]					ElementBackgroundEffectFillBlurAmmount,
	[LocalizedString("UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_LAYER")]						ElementBackgroundEffectFillLayer,

	// image
	[LocalizedString("UNDO_MEDIA_SET_CUSTOM_IMAGE_BOUNDS")]			MediaCropPosition,
	/// <summary>
	/// MediaCropPosition, MediaCropSize and MediaCropRotation share the custom-image-bounds key
	/// with MediaScreenPosition.
	/// </summary>
	[LocalizedString("UNDO_MEDIA_SET_CUSTOM_IMAGE_BOUNDS")]			MediaCropSize,
	[LocalizedString("UNDO_MEDIA_SET_CUSTOM_IMAGE_BOUNDS")]			MediaCropRotation,

	// livevideo
	[LocalizedString("UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_VIDEO_DEVICE")]	LiveVideoVideoDevice,
	/// <summary>
	/// Each live video setting (video device, input mode, audio device, description) has a separate
	/// key. The video-device key is reused by ActionSetVideoInput.
	/// </summary>
	[LocalizedString("UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_INPUT_MODE")]	LiveVideoVideoMode,
	[LocalizedString("UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_AUDIO_DEVICE")]	LiveVideoAudioDevice,
	[LocalizedString("UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_DESCRIPTION")]		LiveVideoDescription,
	[LocalizedString("UNDO_MEDIA_SET_SCALE_BEHAVIOR")]						ElementLiveVideoFillScaleBehavior,
	/// <summary>
	/// WebMediaUrl and HlsStreamMediaUrl sit in the live video group but take web and HLS stream
	/// URL keys.
	/// </summary>
	[LocalizedString("UNDO_MEDIA_PROPERTIES_WEB_SET_URL")]					WebMediaUrl,
	[LocalizedString("UNDO_MEDIA_PROPERTIES_HLS_STREAM_SET_URL")]			HlsStreamMediaUrl,

	// Canvas shadow
	[LocalizedString("UNDO_CANVAS_ELEMENT_SHADOW_RADIUS")] ElementShadowBlurRadius,
	/// <summary>
	/// Each shadow property (offset, opacity, angle, color) has a distinct key, matching the blur
	/// radius member above it.
	/// </summary>
	[LocalizedString("UNDO_CANVAS_ELEMENT_SHADOW_OFFSET")] ElementShadowOffset,
	[LocalizedString("UNDO_CANVAS_ELEMENT_SHADOW_OPACITY")] ElementShadowOpacity,
	[LocalizedString("UNDO_CANVAS_ELEMENT_SHADOW_ANGLE")] ElementShadowAngle,
	[LocalizedString("UNDO_CANVAS_ELEMENT_SHADOW_COLOR")] ElementShadowColor,

	// Canvas stroke
	[LocalizedString("UNDO_CANVAS_ELEMENT_STROKE_TYPE")] ElementStrokeStyle,
	/// <summary>
	/// Stroke color and thickness each map to their own key. ElementStrokeStyle above uses the
	/// stroke-type key.
	/// </summary>
	[LocalizedString("UNDO_CANVAS_ELEMENT_STROKE_COLOR")] ElementStrokeColor,
	[LocalizedString("UNDO_CANVAS_ELEMENT_STROKE_WIDTH")] ElementStrokeThickness,

	// Canvas flip mode
	[LocalizedString("UNDO_CANVAS_ELEMENT_FLIP_MODE")] ElementFlip,

	// Slide text reveal
	[LocalizedString("UNDO_SLIDE_TEXT_REVEAL_SET_TYPE")] ElementRevealType,
	/// <summary>
	/// ElementRevealFromIndex has the reveal set-index key. ElementRevealType above has the
	/// set-type key.
	/// </summary>
	[LocalizedString("UNDO_SLIDE_TEXT_REVEAL_SET_INDEX")] ElementRevealFromIndex,

	// Slide line fill mask
	[LocalizedString("UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_ENABLED")] LineFillMaskEnabled,
	/// <summary>
	/// LineFillMaskStyle has a set-style key, and LineFillMaskEnabled above has an enable key.
	/// </summary>
	[LocalizedString("UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_STYLE")] LineFillMaskStyle,
	/// <summary>
	/// The Height and Width offset members map to the vertical and horizontal padding keys. The
	/// Vertical and Horizontal offset members map to the matching adjustment keys. Swapping the
	/// keys between these pairs would label the wrong edit.
	/// </summary>
	[LocalizedString("UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_VERTICAL_PADDING")] LineFillMaskHeightOffset,
	[LocalizedString("UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_VERTICAL_ADJUSTMENT")] LineFillMaskVerticalOffset,
	[LocalizedString("UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_HORIZONTAL_PADDING")] LineFillMaskWidthOffset,
	[LocalizedString("UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_HORIZONTAL_ADJUSTMENT")] LineFillMaskHorizontalOffset,

	// Converting a canvas element to a data link element
	[LocalizedString("UNDO_DATA_LINK_FILL_TYPE")] LinkFillObject,
	/// <summary>
	/// LinkTextObject and LinkFormatText share the data-link text-type key. LinkFillObject above
	/// has the fill-type key.
	/// </summary>
	[LocalizedString("UNDO_DATA_LINK_TEXT_TYPE")] LinkTextObject,
	[LocalizedString("UNDO_DATA_LINK_TEXT_TYPE")] LinkFormatText,

	// Data link settings
	[LocalizedString("UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_DATE_FORMAT")] DateFormat,
	/// <summary>
	/// TimeFormat takes the countdown timer format key. Use24HourFormat and UseWallClockFormat take
	/// separate system clock keys.
	/// </summary>
	[LocalizedString("UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_FORMAT")] TimeFormat,
	[LocalizedString("UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_24_HOUR_FORMAT")] Use24HourFormat,
	[LocalizedString("UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_TIME_FORMAT")] UseWallClockFormat,
	/// <summary>
	/// TextLinkEnabled has the data-link text enable key. ResetToDefaultClockData has the system
	/// clock set-text key.
	/// </summary>
	[LocalizedString("UNDO_DATA_LINK_TEXT_ENABLE")] TextLinkEnabled,
	[LocalizedString("UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_TEXT")] ResetToDefaultClockData,

	/// <summary>
	/// LinkElement and PCOLivePlan share the slide-object set-source key. The other fill sources
	/// each get their own key.
	/// </summary>
	[LocalizedString("UNDO_DATA_LINK_FILL_SLIDE_OBJECT_SET_SOURCE")] LinkElement,
	[LocalizedString("UNDO_DATA_LINK_FILL_SCREEN_PREVIEW_SET_SCREEN")] LinkScreen,
	[LocalizedString("UNDO_DATA_LINK_FILL_SLIDE_IMAGE_SET_SOURCE")] LinkSlideImage,
	[LocalizedString("UNDO_DATA_LINK_FILL_GROUP_COLOR_SET_SOURCE")] LinkGroupColor,
	[LocalizedString("UNDO_DATA_LINK_FILL_LABEL_COLOR_SET_SOURCE")] LinkSlideLabelColor,
	[LocalizedString("UNDO_DATA_LINK_FILL_SLIDE_OBJECT_SET_SOURCE")] PCOLivePlan,
	/// <summary>
	/// PCOLiveTheme and PCOLiveCountdownType each take a distinct key.
	/// </summary>
	[LocalizedString("UNDO_DATA_LINK_FILL_PCO_SET_THEME")] PCOLiveTheme,
	[LocalizedString("UNDO_DATA_LINK_FILL_PCO_SET_COUNTDOWN_TYPE")] PCOLiveCountdownType,
	/// <summary>
	/// LinkElementPattern maps to the named slide object name key, and LinkTextTransform maps to
	/// the transform options key.
	/// </summary>
	[LocalizedString("UNDO_DATA_LINK_TEXT_NAMED_SLIDE_OBJECT_NAME")] LinkElementPattern,
	[LocalizedString("UNDO_DATA_LINK_TEXT_SLIDE_OBJECT_TRANSFORM_OPTIONS")] LinkTextTransform,
	[LocalizedString("UNDO_DATA_LINK_TEXT_SOURCE")] LinkSlideText,
	[LocalizedString("UNDO_DATA_LINK_TEXT_PRESERVE_NOTES_FORMAT")] PreserveNotesFormat,
	/// <summary>
	/// The stage message flash toggle and the flash color have separate keys.
	/// </summary>
	[LocalizedString("UNDO_DATA_LINK_TEXT_STAGE_MESSAGE_SHOULD_FLASH")] StageMessageShouldFlash,
	[LocalizedString("UNDO_DATA_LINK_TEXT_STAGE_MESSAGE_FLASH_COLOR")] StageMessageFlashColor,
	/// <summary>
	/// Add, remove and move of a color trigger, and setting its time or color, each map to a
	/// different key.
	/// </summary>
	[LocalizedString("UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_ADD")] AddColorTrigger,
	[LocalizedString("UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_REMOVE")] RemoveColorTrigger,
	[LocalizedString("UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_MOVE")] MoveColorTrigger,
	[LocalizedString("UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_TIME")] ColorTriggerTime,
	[LocalizedString("UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_COLOR")] ColorTriggerColor,
	/// <summary>
	/// Scroll speed takes the ticker play-rate key. Loop enable and loop delay each have their own
	/// key.
	/// </summary>
	[LocalizedString("UNDO_DATA_LINK_TEXT_TICKER_SET_PLAYRATE")] TickerScrollSpeed,
	[LocalizedString("UNDO_DATA_LINK_TEXT_TICKER_LOOP_ENABLE")] TickerLoopEnabled,
	[LocalizedString("UNDO_DATA_LINK_TEXT_TICKER_SET_LOOP_DELAY")] TickerLoopDelay,
	[LocalizedString("UNDO_DATA_LINK_TEXT_TICKER_SET_DELIMITER")] TickerDelimiter,
	/// <summary>
	/// TickerSource and TickerSourceText share the ticker set-source key. TickerSourceFilePath and
	/// the two RSS members have distinct keys.
	/// </summary>
	[LocalizedString("UNDO_DATA_LINK_TEXT_TICKER_SET_SOURCE")] TickerSource,
	[LocalizedString("UNDO_DATA_LINK_TEXT_TICKER_FILE_SET_URL")] TickerSourceFilePath,
	[LocalizedString("UNDO_DATA_LINK_TEXT_TICKER_RSS_SET_URL")] TickerSourceRSSUrl,
	[LocalizedString("UNDO_DATA_LINK_TEXT_TICKER_RSS_SET_CONTENT_TYPE")] TickerSourceRSSContentMode,
	[LocalizedString("UNDO_DATA_LINK_TEXT_TICKER_SET_SOURCE")] TickerSourceText,

	/// <summary>
	/// Only the enable and criterion members have their own visibility keys.
	/// </summary>
	[LocalizedString("UNDO_DATA_LINK_VISIBILITY_ENABLED")] VisibilityLinkEnabled,
	[LocalizedString("UNDO_DATA_LINK_VISIBILITY_SET_CRITERIA")] VisibilityLinkCriterion,
	/// <summary>
	/// VisibilityLinkAddCondition and the seven members after it share the set-conditions key.
	/// Adding, removing and changing a condition, element, timer, capture session or video input
	/// all produce the same key.
	/// </summary>
	[LocalizedString("UNDO_DATA_LINK_VISIBILITY_SET_CONDITIONS")] VisibilityLinkAddCondition,
	[LocalizedString("UNDO_DATA_LINK_VISIBILITY_SET_CONDITIONS")] VisibilityLinkRemoveCondition,
	[LocalizedString("UNDO_DATA_LINK_VISIBILITY_SET_CONDITIONS")] VisibilityLinkChangeCondition,
	[LocalizedString("UNDO_DATA_LINK_VISIBILITY_SET_CONDITIONS")] VisibilityLinkChangeElementCriterion,
	[LocalizedString("UNDO_DATA_LINK_VISIBILITY_SET_CONDITIONS")] VisibilityLinkChangeTimerCondition,
	[LocalizedString("UNDO_DATA_LINK_VISIBILITY_SET_CONDITIONS")] VisibilityLinkChangeCaptureSessionCriterion,
	[LocalizedString("UNDO_DATA_LINK_VISIBILITY_SET_CONDITIONS")] VisibilityLinkChangeVideoInputCriterion,
	[LocalizedString("UNDO_DATA_LINK_VISIBILITY_SET_CONDITIONS")] VisibilityLinkChangeVideoInputIndex,

	/// <summary>
	/// Group and slide label sources, playlist item, presentation, show arrangement, capture,
	/// auto-advance and slide count each have a separate data-link text key.
	/// </summary>
	[LocalizedString("UNDO_DATA_LINK_TEXT_GROUP_SOURCE")] GroupSource,
	[LocalizedString("UNDO_DATA_LINK_TEXT_SLIDE_LABEL_SOURCE")] SlideLabelSource,
	[LocalizedString("UNDO_DATA_LINK_TEXT_PLAYLIST_ITEM")] PlaylistItem,
	[LocalizedString("UNDO_DATA_LINK_TEXT_PRESENTATION")] PresentationSource,
	[LocalizedString("UNDO_DATA_LINK_TEXT_PLAYLIST_ITEM_SHOW_ARRANGEMENT")] ShowArrangement,
	[LocalizedString("UNDO_DATA_LINK_TEXT_CAPTURE")] Capture,
	[LocalizedString("UNDO_DATA_LINK_TEXT_AUTO_ADVANCE_SOURCE")] AutoAdvanceSource,
	[LocalizedString("UNDO_DATA_LINK_TEXT_SLIDE_COUNT")] LinkSlideCount,
	/// <summary>
	/// The video countdown members cover looping, source and format. The audio countdown members
	/// below have only looping and format, each with its own key.
	/// </summary>
	[LocalizedString("UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEOS")] IgnoreLoopingVideos,
	[LocalizedString("UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_SOURCE")] VideoCountdownSource,
	[LocalizedString("UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_FORMAT")] VideoCountdownTimerFormat,
	[LocalizedString("UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_IGNORE_LOOPING_AUDIO")] IgnoreLoopingAudio,
	[LocalizedString("UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_SET_FORMAT")] AudioCountdownTimerFormat,
	/// <summary>
	/// The four playback-marker link members map identifier, text type, time format and color use
	/// to one key each.
	/// </summary>
	[LocalizedString("UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_IDENTIFIER")] PlaybackMarkerIdentifier,
	[LocalizedString("UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_TEXT_TYPE")] PlaybackMarkerTextType,
	[LocalizedString("UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_TIME_FORMAT")] PlaybackMarkerTimerFormat,
	[LocalizedString("UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_USES_COLOR")] PlaybackMarkerTextUsesColor,
	// Transition
	[LocalizedString("UNDO_SLIDE_BUILD_IN")] AddBuildIn,
	[LocalizedString("UNDO_SLIDE_BUILD_OUT")] AddBuildOut,
	[LocalizedString("UNDO_SLIDE_BUILD_REMOVE")] RemoveBuild,
	[LocalizedString("UNDO_SLIDE_BUILD_IN")] RemoveBuildIn,
	[LocalizedString("UNDO_SLIDE_BUILD_OUT")] RemoveBuildOut,
	/// <summary>
	/// ArrangeBuildOrder takes the build-move key. BuildTransition shares its slide-transition key
	/// with ChangeSlideTransition.
	/// </summary>
	[LocalizedString("UNDO_SLIDE_BUILD_MOVE")] ArrangeBuildOrder,
	[LocalizedString("UNDO_SLIDE_BUILD_SET_SLIDE_TRANSITION")] BuildTransition,
	/// <summary>
	/// BuildStartMode and BuildDelay map to the start-type and slide-delay keys.
	/// </summary>
	[LocalizedString("UNDO_SLIDE_BUILD_SET_START_TYPE")] BuildStartMode,
	[LocalizedString("UNDO_SLIDE_BUILD_SET_SLIDE_DELAY")] BuildDelay,

	// Guidelines
	[LocalizedString("UNDO_SLIDE_GUIDELINE_REPLACE")] MoveGuideline,
	[LocalizedString("UNDO_SLIDE_GUIDELINE_INSERT")] AddGuideline,
	[LocalizedString("UNDO_SLIDE_GUIDELINE_REMOVE")] RemoveGuideline,
	[LocalizedString("UNDO_SLIDE_GUIDELINE_INSERT")] PasteGuideline,

	/// <summary>
	/// Adding, moving, removing and toggling a path point, and closing the path, each map to a path
	/// key. ElementMovePoint uses the move-shape key.
	/// </summary>
	[LocalizedString("UNDO_CANVAS_PATH_POINT_ADD")] ElementAddPoint,
	[LocalizedString("UNDO_CANVAS_PATH_CLOSE")] ElementClosePath,
	[LocalizedString("UNDO_CANVAS_ELEMENT_MOVE_SHAPE")] ElementMovePoint,
	[LocalizedString("UNDO_CANVAS_PATH_POINT_REMOVE")] ElementRemovePoint,
	[LocalizedString("UNDO_CANVAS_PATH_POINT_TOGGLE")] ElementTogglePoint,

	/// <summary>
	/// UseDocumentColor and ChangeDocumentColor share the presentation set-background key.
	/// </summary>
	[LocalizedString("UNDO_DOCUMENT_PRESENTATION_SET_BACKGROUND")] UseDocumentColor,
	[LocalizedString("UNDO_DOCUMENT_PRESENTATION_SET_BACKGROUND")] ChangeDocumentColor,

	// Presentation RALVAVIA
	[LocalizedString("UNDO_RALVAVIA_SET_TITLE")] RALVAVIATitle,
	[LocalizedString("UNDO_RALVAVIA_SET_ARTIST")] RALVAVIAArtist,
	[LocalizedString("UNDO_RALVAVIA_SET_AUTHOR")] RALVAVIAAuthor,
	[LocalizedString("UNDO_RALVAVIA_SET_PUBLISHER")] RALVAVIAPublisher,
	[LocalizedString("UNDO_RALVAVIA_SET_SONG_NUMBER")] RALVAVIASongNumber,
	[LocalizedString("UNDO_RALVAVIA_SET_COPYRIGHT_YEAR")] RALVAVIACopyright,
	[LocalizedString("UNDO_RALVAVIA_SET_SHOULD_DISPLAY")] RALVAVIAShow,

	/// <summary>
	/// UseSlideColor shares the slide background color enable key with ChangeSlideColor.
	/// </summary>
	[LocalizedString("UNDO_SLIDE_BACKGROUND_COLOR_ENABLE")] UseSlideColor,
	[LocalizedString("UNDO_SLIDE_BUILD_SET_SLIDE_TRANSITION")] ChangeSlideTransition,

	/// <summary>
	/// AddArrangement and DuplicateArrangement share the arrangement-add key. Remove, move and set
	/// each have their own arrangement key.
	/// </summary>
	[LocalizedString("UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD")] AddArrangement,
	[LocalizedString("UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD")] DuplicateArrangement,
	[LocalizedString("UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE")] RemoveArrangement,
	[LocalizedString("UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_MOVE")] MoveArrangement,
	[LocalizedString("UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_SET")] ChangeArrangement,
	/// <summary>
	/// The arrangement group members use presentation group keys, not arrangement keys.
	/// </summary>
	[LocalizedString("UNDO_DOCUMENT_PRESENTATION_GROUP_ADD")] AddArrangementGroup,
	[LocalizedString("UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE")] RemoveArrangementGroup,
	[LocalizedString("UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE")] MoveArrangementGroup,

	[LocalizedString("UNDO_SLIDE_BACKGROUND_COLOR_ENABLE")] ChangeSlideColor,

	/// <summary>
	/// ChangePresentationResolution maps to the document size key, and ChangePresentationTransition
	/// maps to the document transition key.
	/// </summary>
	[LocalizedString("UNDO_DOCUMENT_SIZE")] ChangePresentationResolution,
	[LocalizedString("UNDO_DOCUMENT_TRANSITION")] ChangePresentationTransition,

	/// <summary>
	/// UseSlideBlur takes the slide background blur key.
	/// </summary>
	[LocalizedString("UNDO_SLIDE_BACKGROUND_BLUR")] UseSlideBlur,

	// playlists
	[LocalizedString("UNDO_PLAYLIST_ADD")] AddNewPlaylist,
	/// <summary>
	/// AddNewGroupPlaylist uses the playlist folder-add key. AddNewPlaylist, DuplicatePlaylists and
	/// AddNewHotMediaPlaylist share the plain playlist-add key.
	/// </summary>
	[LocalizedString("UNDO_PLAYLIST_FOLDER_ADD")] AddNewGroupPlaylist,
	[LocalizedString("UNDO_PLAYLIST_REMOVE")] RemovePlaylist,
	[LocalizedString("UNDO_PLAYLIST_ADD")] DuplicatePlaylists,
	[LocalizedString("UNDO_PLAYLIST_MOVE")] MovePlaylist,
	/// <summary>
	/// ArrangePlaylistItems and MovePlaylistItems use the key with the _plural suffix, as do
	/// SortAudioItems and SortMediaItems.
	/// </summary>
	[LocalizedString("UNDO_PLAYLIST_ITEM_MOVE_plural")] ArrangePlaylistItems,
	[LocalizedString("UNDO_PLAYLIST_ITEM_MOVE_plural")] MovePlaylistItems,
	/// <summary>
	/// RenamePlaylist shares the global set-name key with ElementName, RenameLibrary, RenameMessage
	/// and ChangeTagName.
	/// </summary>
	[LocalizedString("UNDO_GLOBAL_SET_NAME")] RenamePlaylist,

	// PCO playlist
	[LocalizedString("UNDO_PLAYLIST_CONVERT_PCO_PLAYLIST")] ConvertPCOPlaylist,

	// items
	[LocalizedString("UNDO_PLAYLIST_ITEM_ADD")] AddPlaylistItems,
	/// <summary>
	/// RemovePlaylistItems shares the playlist-item remove key with RemoveAudioItem, CutMediaItems
	/// and MediaLibraryRemoveMediaAndFile.
	/// </summary>
	[LocalizedString("UNDO_PLAYLIST_ITEM_REMOVE")] RemovePlaylistItems,

	/// <summary>
	/// The header, placeholder, cue and presentation adds all reuse the playlist-item add key that
	/// AddPlaylistItems uses, so only the member tells them apart.
	/// </summary>
	[LocalizedString("UNDO_PLAYLIST_ITEM_ADD")] AddHeaderPlaylistItem,
	[LocalizedString("UNDO_PLAYLIST_ITEM_ADD")] AddPlaceholderPlaylistItem,
	[LocalizedString("UNDO_PLAYLIST_ITEM_ADD")] AddCuePlaylistItem,
	[LocalizedString("UNDO_PLAYLIST_ITEM_ADD")] AddPresentationPlaylistItem,
	
	/// <summary>
	/// AddAudioFiles reuses the playlist-item add key, SortAudioItems the plural move key and
	/// RemoveAudioItem the remove key.
	/// </summary>
	[LocalizedString("UNDO_PLAYLIST_ITEM_ADD")] AddAudioFiles,
	[LocalizedString("UNDO_PLAYLIST_ITEM_MOVE_plural")] SortAudioItems,
	[LocalizedString("UNDO_PLAYLIST_ITEM_REMOVE")] RemoveAudioItem,
	
	[LocalizedString("UNDO_PLAYLIST_ITEM_REMOVE")] CutMediaItems,
	/// <summary>
	/// PasteMediaItems shares the playlist-item add key. CutMediaItems above shares the remove key.
	/// </summary>
	[LocalizedString("UNDO_PLAYLIST_ITEM_ADD")] PasteMediaItems,

	// Media items
	[LocalizedString("UNDO_PLAYLIST_ADD")] AddNewHotMediaPlaylist,
	[LocalizedString("UNDO_PLAYLIST_ITEM_ADD")] AddMediaPlaylistItem,
	[LocalizedString("UNDO_MEDIA_SET_SCALE_BEHAVIOR")] MediaScaleBehavior,
	/// <summary>
	/// The horizontal and vertical flip members each have a key, separate from ElementFlip's canvas
	/// flip-mode key.
	/// </summary>
	[LocalizedString("UNDO_MEDIA_SET_FLIP_HORIZONTAL")] MediaFlipHorizontally,
	[LocalizedString("UNDO_MEDIA_SET_FLIP_VERTICAL")] MediaFlipVertically,
	[LocalizedString("UNDO_MEDIA_SET_CUSTOM_IMAGE_BOUNDS")] MediaScreenPosition,
	/// <summary>
	/// Alpha mode, native rotation, crop enable and crop insets each map to a distinct media key.
	/// MediaTransition uses a cue-action key.
	/// </summary>
	[LocalizedString("UNDO_MEDIA_CHANGE_ALPHA_MODE")] MediaAlphaType,
	[LocalizedString("UNDO_MEDIA_SET_NATIVE_ROTATION")] MediaNativeRotation,
	[LocalizedString("UNDO_MEDIA_SET_CROP_ENABLED")] MediaCropEnable,
	[LocalizedString("UNDO_MEDIA_SET_CROP_INSETS")] MediaCropInsets,
	[LocalizedString("UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_TRANSITION")] MediaTransition,

	// Audio video media items work with the same undo types [VideoMediaVolume, VideoMediaPlayRate,...]
	[LocalizedString("UNDO_MEDIA_PROPERTIES_AUDIO_SET_VOLUME")] VideoMediaVolume,
	[LocalizedString("UNDO_MEDIA_PROPERTIES_AUDIO_SET_PLAY_RATE")] VideoMediaPlayRate,
	[LocalizedString("UNDO_MEDIA_PROPERTIES_AUDIO_SET_PLAYBACK_BEHAVIOR")] VideoMediaPlaybackBehavior,
	/// <summary>
	/// EndBehaviorType takes a video end-behavior key. Its neighbours take audio keys.
	/// </summary>
	[LocalizedString("UNDO_MEDIA_PROPERTIES_VIDEO_SET_END_BEHAVIOR")] EndBehaviorType,
	[LocalizedString("UNDO_MEDIA_PROPERTIES_AUDIO_SET_TIMES_TO_LOOP")] VideoMediaLoopCount,
	[LocalizedString("UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_SET_TIME")] VideoMediaLoopDuration,
	[LocalizedString("UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_ENABLE")] VideoMediaSoftLoop,
	[LocalizedString("UNDO_MEDIA_PROPERTIES_AUDIO_SET_IN_POINT")] MediaInPoint,
	[LocalizedString("UNDO_MEDIA_PROPERTIES_AUDIO_SET_OUT_POINT")] MediaOutPoint,
	[LocalizedString("UNDO_PLAYLIST_ITEM_MOVE_plural")] SortMediaItems,
	/// <summary>
	/// TriggerLayer, AlwaysRetrigger and Retrigger each have a distinct key. HeaderColor uses the
	/// playlist-item header color key.
	/// </summary>
	[LocalizedString("UNDO_MEDIA_SET_TRIGGER_BEHAVIOR")] TriggerLayer,
	[LocalizedString("UNDO_MEDIA_SET_ALWAYS_RETRIGGER")] AlwaysRetrigger,
	[LocalizedString("UNDO_PLAYLIST_ITEM_HEADER_SET_COLOR")] HeaderColor,
	[LocalizedString("UNDO_MEDIA_PROPERTIES_AUDIO_SET_RETRIGGER_BEHAVIOR")] Retrigger,

	[LocalizedString("UNDO_CANVAS_ELEMENT_CREATE")] AddShape,
	/// <summary>
	/// DeleteElements and DeleteAllElements share the element-remove key.
	/// </summary>
	[LocalizedString("UNDO_CANVAS_ELEMENT_REMOVE")] DeleteElements,
	[LocalizedString("UNDO_CANVAS_ELEMENT_REMOVE")] DeleteAllElements,
	[LocalizedString("UNDO_CANVAS_ELEMENT_CHANGE_SHAPE")] EditShape,
	/// <summary>
	/// DropMediaSlides reuses the slide-add key. AddMediaItem reuses the playlist-item add key.
	/// </summary>
	[LocalizedString("UNDO_DOCUMENT_SLIDE_ADD")] DropMediaSlides,
	[LocalizedString("UNDO_PLAYLIST_ITEM_ADD")] AddMediaItem,
	[LocalizedString("UNDO_SLIDE_CONVERT_MEDIA_TO_ELEMENT")] ConvertMediaToElement,
	
	/// <summary>
	/// Screen arrangement insert, remove and type members, and the two rendering toggles, each have
	/// their own screen key.
	/// </summary>
	[LocalizedString("UNDO_SCREEN_INSERT")] AddScreenArrangement,
	[LocalizedString("UNDO_SCREEN_REMOVE")] RemoveScreenArrangement,
	[LocalizedString("UNDO_SCREEN_SET_ARRANGEMENT_TYPE")] SetScreenArrangementType,
	[LocalizedString("UNDO_SCREEN_ENABLE_RENDERING")] EnableScreenRendering,
	[LocalizedString("UNDO_SCREEN_DISABLE_RENDERING")] DisableScreenRendering,

	/// <summary>
	/// Breaking and merging slides map to the reflow break and merge keys.
	/// </summary>
	[LocalizedString("UNDO_SLIDE_REFLOW_BREAK")] BreakSlides,
	[LocalizedString("UNDO_SLIDE_REFLOW_MERGE")] MergeSlides,

	[LocalizedString("UNDO_BIBLE_SET_REFERENCE")] ChangeBibleReference,

	/// <summary>
	/// ApplyTemplate takes the cue apply-theme key. AddTemplate, RemoveTemplate and MoveTemplates
	/// reuse the slide add, remove and move keys.
	/// </summary>
	[LocalizedString("UNDO_DOCUMENT_CUE_APPLY_THEME")] ApplyTemplate,
	[LocalizedString("UNDO_DOCUMENT_SLIDE_ADD")] AddTemplate,
	[LocalizedString("UNDO_DOCUMENT_SLIDE_REMOVE")] RemoveTemplate,
	[LocalizedString("UNDO_DOCUMENT_SLIDE_MOVE")] MoveTemplates,

	[LocalizedString("UNDO_DOCUMENT_PRESENTATION_SET_CHORD_CHART")] AddChordChart, // using this undo type for both chords 
	[LocalizedString("UNDO_DOCUMENT_PRESENTATION_SET_CHORD_CHART")] RemoveChordChart,

	/// <summary>
	/// AddMask, RemoveMask and MoveMask reuse the slide add, remove and move keys. PasteMasks near
	/// the end takes a mask insert key instead.
	/// </summary>
	[LocalizedString("UNDO_DOCUMENT_SLIDE_ADD")] AddMask,
	[LocalizedString("UNDO_DOCUMENT_SLIDE_REMOVE")] RemoveMask,
	[LocalizedString("UNDO_DOCUMENT_SLIDE_MOVE")] MoveMask,

	// Library
	[LocalizedString("UNDO_LIBRARY_MOVE_ITEM")] MovePresentation,
	[LocalizedString("UNDO_GLOBAL_SET_NAME")] RenameLibrary,

	// Message
	[LocalizedString("UNDO_GLOBAL_SET_NAME")] RenameMessage,
	/// <summary>
	/// Message text and message token edits share the global text key with the RALVAVIA layout text and
	/// token edits.
	/// </summary>
	[LocalizedString("UNDO_GLOBAL_TEXT")] MessageText,
	[LocalizedString("UNDO_GLOBAL_TEXT")] MessageToken,
	/// <summary>
	/// Network visibility, time to remove, template and clear type each map to a distinct message
	/// key.
	/// </summary>
	[LocalizedString("UNDO_MESSAGES_NETWORK_VISIBILITY")] MessageNetWorkVisible,
	[LocalizedString("UNDO_MESSAGES_TIME_TO_REMOVE")] MessageTimeToRemove,
	[LocalizedString("UNDO_MESSAGES_THEME")] MessageTemplate,
	[LocalizedString("UNDO_MESSAGES_CLEAR_TYPE")] MessageClearType,

	/// <summary>
	/// MessageAdd and MessageRemove take the message add and remove keys.
	/// </summary>
	[LocalizedString("UNDO_MESSAGES_ADD")] MessageAdd,
	[LocalizedString("UNDO_MESSAGES_REMOVE")] MessageRemove,

	// Timer
	[LocalizedString("UNDO_TIMERS_ADD")] AddTimer,
	[LocalizedString("UNDO_TIMERS_REMOVE")] RemoveTimer,
	[LocalizedString("UNDO_TIMERS_MOVE")] MoveTimer,
	/// <summary>
	/// TimerType takes the key with the _plural suffix. The other timer members take singular set
	/// keys.
	/// </summary>
	[LocalizedString("UNDO_TIMERS_SET_plural")] TimerType,
	[LocalizedString("UNDO_TIMERS_SET_NAME")] TimerName,
	[LocalizedString("UNDO_TIMERS_SET_OVERRUN_ENABLE")] TimerOverrun,
	[LocalizedString("UNDO_TIMERS_SET_FROM_TIME")] TimerStart,
	[LocalizedString("UNDO_TIMERS_SET_TO_TIME")] TimerEnd,
	[LocalizedString("UNDO_TIMERS_SET_TIME_FORMAT")] TimerTimeFormat,

	// RALVAVIA Layout
	[LocalizedString("UNDO_GLOBAL_TEXT")] RALVAVIALayoutText,
	/// <summary>
	/// Shares the global text key with RALVAVIALayoutText and the message text and token members.
	/// </summary>
	[LocalizedString("UNDO_GLOBAL_TEXT")] RALVAVIALayoutToken,

	// Timelines
	[LocalizedString("UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_DURATION")] TimelineDuration,
	[LocalizedString("UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_LOOP")] TimelineSetToLoop,
	[LocalizedString("UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_AUDIO_TRACK")] TimelineAudioAction,
	[LocalizedString("UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_INSERT")] TimelineAddItem,
	[LocalizedString("UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE")] TimelineRemoteItem,
	[LocalizedString("UNDO_DOCUMENT_PRESENTATION_TIMELINE_ZOOM")] TimelineZoom,

	// Macros
	[LocalizedString("UNDO_MACROS_ADD")] AddMacro,
	[LocalizedString("UNDO_MACROS_REMOVE")] RemoveMacro,
	[LocalizedString("UNDO_MACROS_MOVE")] MoveMacro,
	[LocalizedString("UNDO_MACRO_TRIGGER_ON_STARTUP")] TriggerOnStartup,
	/// <summary>
	/// The four macro group members use keys ending in _title. The members above them use plain
	/// macro keys.
	/// </summary>
	[LocalizedString("UNDO_CREATE_MACRO_COLLECTION_title")] AddMacroGroup,
	[LocalizedString("UNDO_DELETE_MACRO_COLLECTION_title")] RemoveMacroGroup,
	[LocalizedString("UNDO_MOVE_MACRO_COLLECTION_NAME_title")] MoveMacroGroup,
	[LocalizedString("UNDO_SET_MACRO_COLLECTION_NAME_title")] RenameMacroGroup,

	// Text Scrolling
	[LocalizedString("UNDO_TEXT_SCROLLER_SET_SHOULD_SCROLL_TEXT")] TextScrollerSetShouldScrollText,
	[LocalizedString("UNDO_TEXT_SCROLLER_SET_SCROLL_RATE")] TextScrollerSetScrollRate,
	[LocalizedString("UNDO_TEXT_SCROLLER_SET_SHOULD_REPEAT")] TextScrollerSetShouldRepeat,
	[LocalizedString("UNDO_TEXT_SCROLLER_SET_REPEAT_DISTANCE")] TextScrollerSetRepeatDistance,
	[LocalizedString("UNDO_TEXT_SCROLLER_SET_SCROLL_DIRECTION")] TextScrollerSetScrollDirection,
	[LocalizedString("UNDO_TEXT_SCROLLER_SET_STARTS_OFF_SCREEN")] TextScrollerChangeStartsOffScreen,
	/// <summary>
	/// TextScrollerSetFadeLeft, TextScrollerSetFadeRight and TextScrollerSetIsLinked share the
	/// edge-feathering key. The scroller members above each have their own key.
	/// </summary>
	[LocalizedString("UNDO_SLIDE_TEXT_SCROLLING_SET_EDGE_FEATHERING")] TextScrollerSetFadeLeft,
	[LocalizedString("UNDO_SLIDE_TEXT_SCROLLING_SET_EDGE_FEATHERING")] TextScrollerSetFadeRight,
	[LocalizedString("UNDO_SLIDE_TEXT_SCROLLING_SET_EDGE_FEATHERING")] TextScrollerSetIsLinked,

	[LocalizedString("UNDO_DOCUMENT_CUE_ACTION_LOOK_SET_LOOK")] ActionSetLook,
	/// <summary>
	/// The audio input action members take keys that start with AUDIO_INPUT_ACTION rather than
	/// UNDO.
	/// </summary>
	[LocalizedString("AUDIO_INPUT_ACTION_UNDO_SET_INPUT_title")] ActionSetAudioInput,
	[LocalizedString("AUDIO_INPUT_ACTION_UNDO_CONFIGURE_MODE_title")] ActionSetAudioInputConfigureMode,
	[LocalizedString("AUDIO_INPUT_ACTION_UNDO_SET_MODE_title")] ActionSetAudioInputBehaviorMode,
	[LocalizedString("AUDIO_INPUT_ACTION_UNDO_CONFIGURE_LEVEL_title")] ActionSetAudioInputConfigureLevel,
	[LocalizedString("AUDIO_INPUT_ACTION_UNDO_SET_LEVEL_title")] ActionSetAudioInputLevel,
	[LocalizedString("UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_DEVICE")] ActionCommunicationSetDevice,
	[LocalizedString("UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_ACTION_SETTINGS")] ActionCommunicationSettings,
	[LocalizedString("UNDO_DOCUMENT_CUE_ACTION_MACRO_SET_MACRO")] ActionSetMacro,
	[LocalizedString("UNDO_DOCUMENT_CUE_ACTION_MESSAGE_SET_MESSAGE")] ActionSetMessage,
	[LocalizedString("UNDO_DOCUMENT_CUE_ACTION_PROP_SET_PROP")] ActionSetProp,
	[LocalizedString("UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_SLIDE_TARGET")] ActionSetSlideDestination,
	[LocalizedString("UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_IDENTIFICATION")] ActionSetStageLayout,
	[LocalizedString("UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_TIMER")] ActionSetTimer,
	[LocalizedString("UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_MODE")] ActionSetTimerType,
	[LocalizedString("UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_ACTION_TYPE")] ActionTimerActionType,
	[LocalizedString("UNDO_DOCUMENT_CUE_ACTION_TIMER_CONFIGURE")] ActionTimerSetConfiguration,
	/// <summary>
	/// ActionSetVideoInput reuses the live video device key. ActionSetPlaylist takes a key with the
	/// _title suffix.
	/// </summary>
	[LocalizedString("UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_VIDEO_DEVICE")] ActionSetVideoInput,
	[LocalizedString("PLAYLIST_ACTION_UNDO_SET_SELECTION_title")] ActionSetPlaylist,
	[LocalizedString("UNDO_DOCUMENT_CUE_ACTION_PLAYLIST_SET_ALWAYS_RETRIGGER")] ActionPlaylistAlwaysRetrigger,
	[LocalizedString("UNDO_DOCUMENT_CUE_ACTION_CLEAR_GROUP_SET_GROUP")] ActionSetClearGroup,

	/// <summary>
	/// Capture action type, stop alert and start preset each map to a distinct capture action key.
	/// </summary>
	[LocalizedString("UNDO_DOCUMENT_CUE_ACTION_CAPTURE_SET_ACTION")] ActionCaptureType,
	[LocalizedString("UNDO_DOCUMENT_CUE_ACTION_CAPTURE_ACTION_STOP_SHOW_ALERT")] ActionCaptureStopShowAlert,
	[LocalizedString("UNDO_DOCUMENT_CUE_ACTION_CAPTURE_ACTION_START_SET_PRESET")] ActionCaptureStartSetPreset,

	// Clear Group
	[LocalizedString("UNDO_CLEAR_GROUP_NAME")] ClearGroupName,
	[LocalizedString("UNDO_CLEAR_GROUP_IS_HIDDEN_IN_PREVIEW")] ClearGroupIsHiddenInPreview,
	[LocalizedString("UNDO_CLEAR_GROUP_ICON")] ClearGroupIcon,
	[LocalizedString("UNDO_CLEAR_GROUP_ICON_TYPE")] ClearGroupIconType,
	/// <summary>
	/// ClearGroupTargets and ClearGroupClearNextTargets share the clear-group targets key.
	/// </summary>
	[LocalizedString("UNDO_CLEAR_GROUP_TARGETS")] ClearGroupTargets,
	[LocalizedString("UNDO_CLEAR_GROUP_TARGETS")] ClearGroupClearNextTargets,

	/// <summary>
	/// Add, remove and move of a clear group, and the two icon tint members, each have their own
	/// key.
	/// </summary>
	[LocalizedString("UNDO_CLEAR_GROUP_ADD")] ClearGroupAdd,
	[LocalizedString("UNDO_CLEAR_GROUP_REMOVE")] ClearGroupRemove,
	[LocalizedString("UNDO_CLEAR_GROUP_MOVE")] ClearGroupMove,
	[LocalizedString("UNDO_CLEAR_GROUP_IS_ICON_TINTED")] ClearGroupIsIconTinted,
	[LocalizedString("UNDO_CLEAR_GROUP_ICON_TINT")] ClearGroupIconTint,

	// Prolink
	[LocalizedString("UNDO_PROLINK_ENABLE")] ProLinkEnable,

	//Playback Markers
	[LocalizedString("UNDO_PLAYBACK_MARKER_ADD")] AddPlaybackMarker,
	/// <summary>
	/// Playback marker add, remove, move, color, name and the two action members each map to a
	/// distinct key.
	/// </summary>
	[LocalizedString("UNDO_PLAYBACK_MARKER_REMOVE")] RemovePlaybackMarker,
	[LocalizedString("UNDO_PLAYBACK_MARKER_MOVE")] MovePlaybackMarker,
	[LocalizedString("UNDO_PLAYBACK_MARKER_SET_COLOR")] PlaybackMarkerColor,
	[LocalizedString("UNDO_PLAYBACK_MARKER_SET_NAME")] PlaybackMarkerName,
	[LocalizedString("UNDO_PLAYBACK_MARKER_ACTIONS_ADD")] PlaybackMarkerAddAction,
	[LocalizedString("UNDO_PLAYBACK_MARKER_ACTIONS_REMOVE")] PlaybackMarkerRemoveAction,

	// Capture Presets
	[LocalizedString("RECORDING_WINDOW_UNDO_RENAME_CAPTURE_PRESET_title")] RenamePreset,
	[LocalizedString("RECORDING_WINDOW_UNDO_DELETE_CAPTURE_PRESET_title")] DeletePreset,
	[LocalizedString("RECORDING_WINDOW_UNDO_CREATE_CAPTURE_PRESET_title")] CreatePreset,

	// Editor Presets
	[LocalizedString("SETTINGS_GROUPS_UNDO_ADD")] AddGroupLabel,
	[LocalizedString("SETTINGS_GROUPS_UNDO_REMOVE")] RemoveGroupLabel,
	[LocalizedString("SETTINGS_GROUPS_UNDO_MOVE")] MoveGroupLabel,

	[LocalizedString("SETTINGS_LABELS_UNDO_ADD")] AddSlideLabel,
	[LocalizedString("SETTINGS_LABELS_UNDO_REMOVE")] RemoveSlideLabel,
	[LocalizedString("SETTINGS_LABELS_UNDO_MOVE")] MoveSlideLabel,

	[LocalizedString("SETTINGS_DEVICE_UNDO_ADD")] AddDevice,
	[LocalizedString("SETTINGS_DEVICE_UNDO_REMOVE")] RemoveDevice,
	[LocalizedString("SETTINGS_DEVICE_UNDO_MOVE")] RenameDevice,

	[LocalizedString("SETTINGS_INPUTS_VIDEO_INPUT_UNDO_ADD")] AddVideoInput,
	[LocalizedString("SETTINGS_INPUTS_VIDEO_INPUT_UNDO_REMOVE")] RemoveVideoInput,
	[LocalizedString("SETTINGS_INPUTS_VIDEO_INPUT_UNDO_MOVE")] MoveVideoInput,

	[LocalizedString("SETTINGS_INPUTS_AUDIO_INPUT_UNDO_ADD")] AddAudioInput,
	[LocalizedString("SETTINGS_INPUTS_AUDIO_INPUT_UNDO_REMOVE")] RemoveAudioInput,
	[LocalizedString("SETTINGS_INPUTS_AUDIO_INPUT_UNDO_MOVE")] MoveAudioInput,
	[LocalizedString("SETTINGS_INPUTS_AUDIO_INPUT_UNDO_DESCRIPTION")] AudioInputDescription,

	// Props
	[LocalizedString("UNDO_PROPS_GROUP_COLLECTION_ADD")] AddPropGroup,
	[LocalizedString("UNDO_PROPS_GROUP_COLLECTION_REMOVE")] RemovePropGroup,
	[LocalizedString("UNDO_PROPS_GROUP_COLLECTION_MOVE")] MovePropGroup,
	/// <summary>
	/// PropGroupSingleMode, RenamePropGroup, PropGroupTransition and PropGroupMove each take a
	/// separate prop group key.
	/// </summary>
	[LocalizedString("UNDO_PROPS_GROUP_SINGLEMODE")] PropGroupSingleMode,
	[LocalizedString("UNDO_PROPS_GROUP_RENAME")] RenamePropGroup,
	[LocalizedString("UNDO_PROPS_GROUP_TRANSITION")] PropGroupTransition,
	[LocalizedString("UNDO_PROPS_GROUP_MOVE")] PropGroupMove,

	[LocalizedString("UNDO_PROPS_ADD")] AddProp,
	[LocalizedString("UNDO_PROPS_RENAME")] RenameProp,
	[LocalizedString("UNDO_PROPS_TRIGGER")] Trigger,
	/// <summary>
	/// AutoClearFollowsPropDuration has its own key. AutoClearEnabled and AutoClearTime use the
	/// props autoclear keys.
	/// </summary>
	[LocalizedString("UNDO_SET_PROP_AUTO_CLEAR_DURATION")] AutoClearFollowsPropDuration,
	[LocalizedString("UNDO_PROPS_AUTOCLEAR")] AutoClearEnabled,
	[LocalizedString("UNDO_PROPS_AUTOCLEARTIME")] AutoClearTime,

	// Live content libraries
	[LocalizedString("UNDO_LIBRARY_ADD_ITEM")] AddLibraryItems,

	// Playlist tags
	[LocalizedString("UNDO_GLOBAL_SET_NAME")] ChangeTagName,
	/// <summary>
	/// ChangeTagColor uses the label color key. ChangeTagName above uses the global set-name key.
	/// </summary>
	[LocalizedString("UNDO_LABEL_COLOR")] ChangeTagColor,

	// Editor, link, props and media edits
	[LocalizedString("UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_SET_COLOR_TRIGGERS")] ChangeCountdownLinkColorTriggers,
	/// <summary>
	/// CreateTextLink and SetAllProperties map to the data-link text and text options keys.
	/// </summary>
	[LocalizedString("UNDO_DATA_LINK_TEXT")] CreateTextLink,
	[LocalizedString("UNDO_DATA_LINK_TEXT_AUTO_ADVANCE_TIMER_FORMAT")] AutoAdvanceTimerFormatData,
	[LocalizedString("UNDO_DATA_LINK_TEXT_OPTIONS")] SetAllProperties,
	[LocalizedString("UNDO_EDITOR_TEXT_HIGHLIGHT_SET_COLOR")] ChangeElementTextHighlightColor,
	[LocalizedString("UNDO_CANVAS_ELEMENT_GRADIENT_SET_COLOR")] ChangeGradientStops,
	[LocalizedString("UNDO_PROPS_SET_COLOR")] AdjustColor,
	/// <summary>
	/// AppendingFromLibrary, SlidesRemovedByTrashCan and ThumbnailOrderChanged take the props add,
	/// remove and move keys with the _plural suffix.
	/// </summary>
	[LocalizedString("UNDO_PROPS_ADD_plural")] AppendingFromLibrary,
	[LocalizedString("UNDO_PROPS_REMOVE_plural")] SlidesRemovedByTrashCan,
	[LocalizedString("UNDO_PROPS_MOVE_plural")] ThumbnailOrderChanged,
	[LocalizedString("UNDO_PLAYLIST_ITEM_REMOVE")] MediaLibraryRemoveMediaAndFile,
	/// <summary>
	/// EditAction takes the cue action key, and IncrementMediaEditCount takes the playback marker
	/// edit key.
	/// </summary>
	[LocalizedString("UNDO_DOCUMENT_CUE_ACTION")] EditAction,
	[LocalizedString("UNDO_PLAYBACK_MARKER_EDIT")] IncrementMediaEditCount,
	[LocalizedString("UNDO_CANVAS_PATH_REMOVE")] DeleteTextPath,
	[LocalizedString("UNDO_MASK_INSERT_plural")] PasteMasks,
	/// <summary>
	/// StartAPlayItemFromIOSCommand is the last member and reuses the playlist-item add key. A new
	/// member added after it leaves every existing member's integer unchanged.
	/// </summary>
	[LocalizedString("UNDO_PLAYLIST_ITEM_ADD")] StartAPlayItemFromIOSCommand,
}
