/*
 * Chooses where truncation cuts text: at the beginning, middle or end. Each value carries a
 * toolbar title key.
 */
using Pro.Localization;

namespace Pro.Text;

public enum TruncatingMode
{
	[LocalizedString("PRESENTATION_TOOLBAR_TRUNCATE_BEGINNING_title")]
	Beginning,
	[LocalizedString("PRESENTATION_TOOLBAR_TRUNCATE_MIDDLE_title")]
	Middle,
	[LocalizedString("PRESENTATION_TOOLBAR_TRUNCATE_END_title")]
	End
}
