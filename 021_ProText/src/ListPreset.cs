/*
 * Names the ready-made list styles. Each Description holds the preset's sample text, and
 * ListPresetData holds what the preset applies: a BulletType for the four bullet presets, or a
 * NumberingScheme, null and a closing string for the eight numbered ones. None has no
 * ListPresetData at all.
 */
using System.ComponentModel;

namespace Pro.Text;

public enum ListPreset
{
	[Description("None")]
	None,
	[Description("-"), ListPresetData(BulletType.Dash)]
	Dash,
	[Description("●"), ListPresetData(BulletType.Circle)]
	Circle,
	[Description("■"), ListPresetData(BulletType.Square)]
	Square,
	[Description("✓"), ListPresetData(BulletType.Checkmark)]
	Check,
	/// <summary>
	/// Arabic and ArabicWithParentheses differ only in the last argument, "." versus ")", and the
	/// letter and Roman presets follow the same pattern.
	/// </summary>
	[Description("1. 2. 3...."), ListPresetData(NumberingScheme.Arabic, null, ".")]
	Arabic,
	[Description("1) 2) 3)..."), ListPresetData(NumberingScheme.Arabic, null, ")")]
	ArabicWithParentheses,
	[Description("A. B. C...."), ListPresetData(NumberingScheme.UppercaseLetter, null, ".")]
	UppercaseLetter,
	[Description("a. b. c...."), ListPresetData(NumberingScheme.LowercaseLetter, null, ".")]
	LowercaseLetter,
	[Description("A) B) C)..."), ListPresetData(NumberingScheme.UppercaseLetter, null, ")")]
	UppercaseLetterWithParentheses,
	[Description("a) b) c)..."), ListPresetData(NumberingScheme.LowercaseLetter, null, ")")]
	LowercaseLetterWithParentheses,
	[Description("I. II. III...."), ListPresetData(NumberingScheme.UppercaseRomanNumeral, null, ".")]
	UppercaseRomanNumeral,
	[Description("i. ii. iii...."), ListPresetData(NumberingScheme.LowercaseRomanNumeral, null, ".")]
	LowercaseRomanNumeral
}
