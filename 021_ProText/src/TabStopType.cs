/*
 * Four ways text lines up at a tab stop, including on a decimal point.
 */
namespace Pro.Text;

public enum TabStopType
{
	Left,
	Right,
	Center,
	Decimal
}
