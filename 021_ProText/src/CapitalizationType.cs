/*
 * Lists text capitalization modes, each tagged with a LocalizedString attribute that carries the
 * resource key for its display title.
 */
using Pro.Localization;

namespace Pro.Text;

/// <summary>
/// Values are fixed from zero to four, so None is also the enum's default value.
/// </summary>
public enum CapitalizationType {
	[LocalizedString ("EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_NONE_title")]
	None = 0,

	[LocalizedString ("EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_ALL_CAPS_title")]
	AllCaps = 1,

	[LocalizedString ("EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_SMALL_CAPS_title")]
	SmallCaps = 2,

	[LocalizedString ("EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_TITLE_CASE_title")]
	TitleCase = 3,

	[LocalizedString ("EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_START_CASE_title")]
	StartCase = 4,
}
