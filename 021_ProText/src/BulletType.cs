/*
 * Lists bullet kinds, each tagged through a Description attribute with the glyph it stands for.
 */
using System.ComponentModel;

namespace Pro.Text;

/// <summary>
/// Each member has an explicit number from zero to thirteen, so reordering members keeps each one's
/// value.
/// </summary>
public enum BulletType {
	[Description ("-")]
	Dash = 0,

	[Description ("⁃")]
	HyphenDash = 1,

	[Description ("•")]
	SmallCircle = 2,

	[Description ("●")]
	Circle = 3,

	[Description ("◦")]
	SmallOpenCircle = 4,

	[Description ("○")]
	OpenCircle = 5,

	[Description ("▪")]
	SmallSquare = 6,

	[Description ("■")]
	Square = 7,

	[Description ("▫")]
	SmallOpenSquare = 8,

	[Description ("□")]
	OpenSquare = 9,

	[Description ("✓")]
	Checkmark = 10,

	[Description ("✔")]
	HeavyCheckmark = 11,

	[Description ("◆")]
	Diamond = 12,

	[Description ("◇")]
	OpenDiamond = 13,
}
