/*
 * Lists the text scaling choices: none, adjusting the container height, or scaling the font up,
 * down or both ways. Each value carries the key of its inspector title.
 */
using Pro.Localization;

namespace Pro.Text;

public enum ScaleMode
{
	[LocalizedString("EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_NONE_title")]
	None,
	[LocalizedString("EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_ADJUST_CONTAINER_HEIGHT_title")]
	AdjustContainerHeight,
	[LocalizedString("EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_UP_title")]
	Up,
	[LocalizedString("EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_DOWN_title")]
	Down,
	[LocalizedString("EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_UP_DOWN_title")]
	UpOrDown,
}
