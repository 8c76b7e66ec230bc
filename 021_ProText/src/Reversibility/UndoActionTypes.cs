/*
 * Enumerates the kinds of text edit that undo can record, grouped by the setting they change:
 * content, character attributes, fills, paragraph layout, stroke, indents, margins, shadow, lists,
 * bars, underline, highlight, chord display, tab stops and styling. Each member's LocalizedString
 * attribute gives the resource key of its undo label. Several members reuse one key, so distinct
 * changes show the same label. None carries no key at all.
 */
using Pro.Common;
using Pro.Localization;
using Pro.Text;

namespace Pro.Text.Reversibility;

public enum UndoActionTypes
{
	/// <summary>
	/// Plain content edits use the global text key rather than one of the editor attribute keys.
	/// </summary>
	[LocalizedString("UNDO_GLOBAL_TEXT")]
	Text,

	// Attributes
	[LocalizedString("UNDO_EDITOR_TEXT_SET_FONT")]
	Font,
	[LocalizedString("UNDO_EDITOR_TEXT_SET_SIZE")]
	CharacterSize,
	/// <summary>
	/// TextFill and TextSolidFill both map to the set-color key, so the two undo under the same
	/// label.
	/// </summary>
	[LocalizedString("UNDO_EDITOR_TEXT_SET_COLOR")]
	TextFill,
	[LocalizedString("UNDO_EDITOR_TEXT_SET_COLOR")]
	TextSolidFill,
	[LocalizedString("UNDO_EDITOR_TEXT_SET_GRADIENT")]
	TextGradientFill,
	[LocalizedString("UNDO_EDITOR_TEXT_SET_CUT_OUT")]
	TextCutoutFill,
	/// <summary>
	/// The media fill takes its key from the canvas element set, unlike the other fill kinds, which
	/// use editor text keys.
	/// </summary>
	[LocalizedString("UNDO_CANVAS_ELEMENT_SET_MEDIA_FILL")]
	TextMediaFill,
	[LocalizedString("UNDO_EDITOR_TEXT_SET_BACKGROUND_INVERT")]
	TextBackgroundInvertFill,
	[LocalizedString("UNDO_EDITOR_TEXT_SET_BACKGROUND_BLUR")]
	TextBackgroundBlurFill,

	/// <summary>
	/// Each gradient setting has its own key, separate from the TextGradientFill key.
	/// </summary>
	[LocalizedString("UNDO_EDITOR_TEXT_SET_GRADIENT_COLOR")]
	TextGradientFillColor,
	[LocalizedString("UNDO_EDITOR_TEXT_SET_GRADIENT_ANGLE")]
	TextGradientFillAngle,
	[LocalizedString("UNDO_EDITOR_TEXT_SET_GRADIENT_STRETCH_TO_ELEMENT_BOUNDS")]
	TextGradientFillStretchToDocument,

	[LocalizedString("UNDO_EDITOR_TEXT_SET_MEDIA_MEDIA")]
	TextMediaFillMedia,
	[LocalizedString("UNDO_EDITOR_TEXT_SET_MEDIA_STRETCH_TO_ELEMENT_BOUNDS")]
	TextMediaFillStretchToDocument,

	/// <summary>
	/// ParagraphAlignment and DocumentAlignment share one alignment key, so horizontal and vertical
	/// alignment edits show the same undo label.
	/// </summary>
	[LocalizedString("UNDO_EDITOR_TEXT_ALIGNMENT")]
	ParagraphAlignment,
	[LocalizedString("UNDO_EDITOR_TEXT_SET_LINE_SPACING")]
	LineSpacing,
	[LocalizedString("UNDO_EDITOR_TEXT_SET_PARAGRAPH_SPACING_BEFORE")]
	BeforeParagraph,
	[LocalizedString("UNDO_EDITOR_TEXT_SET_PARAGRAPH_SPACING_AFTER")]
	AfterParagraph,
	[LocalizedString("UNDO_EDITOR_TEXT_CHARACTER_SPACING")]
	CharacterSpacing,
	[LocalizedString("UNDO_EDITOR_TEXT_LIGATURES")]
	EnableLigatures,
	[LocalizedString("UNDO_EDITOR_TEXT_ALIGNMENT")]
	DocumentAlignment,
	/// <summary>
	/// The transform and its delimiter share one key.
	/// </summary>
	[LocalizedString("UNDO_EDITOR_TEXT_SET_LINE_TRANSFORM")]
	DocumentTransform,
	[LocalizedString("UNDO_EDITOR_TEXT_SET_LINE_TRANSFORM")]
	DocumentTransformDelimiter,
	[LocalizedString("UNDO_EDITOR_TEXT_SET_SCALING")]
	DocumentScaleBehavior,

	[LocalizedString("UNDO_EDITOR_TEXT_STROKE_ENABLE")]
	TextStrokeEnabled,
	[LocalizedString("UNDO_EDITOR_TEXT_STROKE_SET_WIDTH")]
	TextStrokeThickness,
	[LocalizedString("UNDO_EDITOR_TEXT_STROKE_SET_COLOR")]
	TextStrokeColor,

	/// <summary>
	/// All three indent edits share the list text-indent key.
	/// </summary>
	[LocalizedString("UNDO_EDITOR_TEXT_LIST_SET_TEXT_INDENT")]
	FirstLineIndent,
	[LocalizedString("UNDO_EDITOR_TEXT_LIST_SET_TEXT_INDENT")]
	LeftIndent,
	[LocalizedString("UNDO_EDITOR_TEXT_LIST_SET_TEXT_INDENT")]
	RightIndent,

	[LocalizedString("UNDO_EDITOR_TEXT_SET_ALL_CAPS")]
	Capitalization,

	/// <summary>
	/// Unlike the indents above, each margin side has its own key.
	/// </summary>
	[LocalizedString("UNDO_EDITOR_TEXT_MARGIN_SET_LEFT")]
	LeftMargin,
	[LocalizedString("UNDO_EDITOR_TEXT_MARGIN_SET_TOP")]
	TopMargin,
	[LocalizedString("UNDO_EDITOR_TEXT_MARGIN_SET_RIGHT")]
	RightMargin,
	[LocalizedString("UNDO_EDITOR_TEXT_MARGIN_SET_BOTTOM")]
	BottomMargin,

	/// <summary>
	/// Shadow edits consist of an enable toggle plus one key each for radius, opacity, color, angle
	/// and offset.
	/// </summary>
	[LocalizedString("UNDO_EDITOR_TEXT_SHADOW_ENABLE")]
	TextShadowEnabled,
	[LocalizedString("UNDO_EDITOR_TEXT_SHADOW_SET_RADIUS")]
	TextShadowBlurRadius,
	[LocalizedString("UNDO_EDITOR_TEXT_SHADOW_SET_OPACITY")]
	TextShadowOpacity,
	[LocalizedString("UNDO_EDITOR_TEXT_SHADOW_SET_COLOR")]
	TextShadowColor,
	[LocalizedString("UNDO_EDITOR_TEXT_SHADOW_SET_ANGLE")]
	TextShadowAngle,
	[LocalizedString("UNDO_EDITOR_TEXT_SHADOW_SET_OFFSET")]
	TextShadowOffset,

	// List
	[LocalizedString("UNDO_EDITOR_TEXT_LIST_SET_TYPE")]
	ListFollow,

	[LocalizedString("UNDO_EDITOR_TEXT_LIST_MARKER_STARTING_NUMBER")]
	ListNumberingScheme,
	[LocalizedString("UNDO_EDITOR_TEXT_LIST_MARKER_STARTING_NUMBER")]
	ListNumberingFormat,

	/// <summary>
	/// AddList, ListBullet and ListFollow all use the list set-type key.
	/// </summary>
	[LocalizedString("UNDO_EDITOR_TEXT_LIST_SET_TYPE")]
	AddList,
	/// <summary>
	/// ListIndex and LevelIndex share the list set-indent key.
	/// </summary>
	[LocalizedString("UNDO_EDITOR_TEXT_LIST_SET_INDENT")]
	ListIndex,
	[LocalizedString("UNDO_EDITOR_TEXT_LIST_SET_INDENT")]
	LevelIndex,
	[LocalizedString("UNDO_EDITOR_TEXT_LIST_SET_TYPE")]
	ListBullet,

	[LocalizedString("UNDO_EDITOR_TEXT_LIST_MARKER_STARTING_NUMBER")]
	ListPrefix,
	[LocalizedString("UNDO_EDITOR_TEXT_LIST_MARKER_STARTING_NUMBER")]
	ListSuffix,
	[LocalizedString("UNDO_EDITOR_TEXT_LIST_MARKER_STARTING_NUMBER")]
	ListStartNumber,

	[LocalizedString("UNDO_EDITOR_TEXT_LIST_MARKER_SET_COLOR")]
	ListBulletColor,
	[LocalizedString("UNDO_EDITOR_TEXT_LIST_MARKER_SET_SIZE")]
	ListBulletSize,

	/// <summary>
	/// Bar edits cover type, style, color and the by-word setting, each under its own key.
	/// </summary>
	[LocalizedString("UNDO_EDITOR_TEXT_SET_BAR_TYPE")]
	BarType,
	[LocalizedString("UNDO_EDITOR_TEXT_SET_BAR_STYLE")]
	BarStyle,
	[LocalizedString("UNDO_EDITOR_TEXT_SET_BAR_COLOR")]
	BarColor,
	[LocalizedString("UNDO_EDITOR_TEXT_SET_BAR_BY_WORD")]
	BarByWord,

	/// <summary>
	/// ScriptLevel is labeled with the baseline-offset key.
	/// </summary>
	[LocalizedString("UNDO_EDITOR_TEXT_SET_BASELINE_OFFSET")]
	ScriptLevel,

	/// <summary>
	/// Underline has separate keys for the style, its color and whether that color is enabled.
	/// </summary>
	[LocalizedString("UNDO_EDITOR_TEXT_SET_UNDERLINE")]
	Underline,
	[LocalizedString("UNDO_EDITOR_TEXT_SET_UNDERLINE_COLOR")]
	UnderlineColor,
	[LocalizedString("UNDO_EDITOR_TEXT_SET_UNDERLINE_COLOR_ENABLED")]
	UnderlineColorEnabled,

	[LocalizedString("UNDO_EDITOR_TEXT_SET_STRIKETHROUGH")]
	Strikethrough,

	/// <summary>
	/// HighlightColor is labeled with the background-color key.
	/// </summary>
	[LocalizedString("UNDO_EDITOR_TEXT_HIGHLIGHT_SET_ENABLED")]
	HighlightEnabled,
	[LocalizedString("UNDO_EDITOR_TEXT_SET_BACKGROUND_COLOR")]
	HighlightColor,

	/// <summary>
	/// Chord display edits cover enabling, the notation choice from ChordProNotationType, and
	/// color.
	/// </summary>
	[LocalizedString("UNDO_CANVAS_ELEMENT_CHORD_PRO_ENABLED")]
	ChordProEnabled,
	[LocalizedString("UNDO_CANVAS_ELEMENT_CHORD_PRO_NOTATION")]
	ChordProNotation,
	[LocalizedString("UNDO_CANVAS_ELEMENT_CHORD_PRO_COLOR")]
	ChordProColor,

	/// <summary>
	/// Tab stop edits cover changing a stop's position or TabStopType, and adding or removing a
	/// stop.
	/// </summary>
	[LocalizedString("UNDO_CANVAS_ELEMENT_TEXT_TAB_STOP_POSITION")]
	TextTabStopPosition,
	[LocalizedString("UNDO_CANVAS_ELEMENT_TEXT_TAB_STOP_TYPE")]
	TextTabStopType,
	[LocalizedString("UNDO_CANVAS_ELEMENT_TEXT_ADD_TAB_STOP")]
	TextAddTabStop,
	[LocalizedString("UNDO_CANVAS_ELEMENT_TEXT_REMOVE_TAB_STOP")]
	TextRemoveTabStop,

	[LocalizedString("UNDO_EDITOR_TEXT_SET_PARAGRAPH_SETTINGS")]
	ParagraphSettings,
	
	/// <summary>
	/// Bold and Italic each have their own key.
	/// </summary>
	[LocalizedString("UNDO_EDITOR_TEXT_SET_BOLD")]
	Bold,
				
	[LocalizedString("UNDO_EDITOR_TEXT_SET_ITALIC")]
	Italic,

	/// <summary>
	/// Typed input with the caret and selection moves recorded in the same commit; shown with the
	/// text label.
	/// </summary>
	[LocalizedString("UNDO_GLOBAL_TEXT")]
	Format,

	/// <summary>
	/// No kind of its own: a change passed with it is committed under a null action.
	/// </summary>
	None,
}
