/*
 * Three modes for how a line spacing value is applied: absolute, relative or multiple.
 */
namespace Pro.Text;

public enum LineSpacingMode
{
	Absolute,
	Relative,
	Multiple
}
