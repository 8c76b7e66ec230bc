/*
 * Names bar dash patterns; the Underline RTF token maps its suffixes to and from these.
 */
namespace Pro.Text;

public enum BarType {
	None = 0,
	Solid = 1,
	Dot = 2,
	Dash = 3,
	DotDash = 4,
	DotDotDash = 5,
}
