/*
 * Lists the dash patterns a bar can use; DotDotDash is 5, one past DotDash.
 */
namespace Pro.Text {
	public enum BarType {
		None = 0,
		Solid = 1,
		Dot = 2,
		Dash = 3,
		DotDash = 4,
		DotDotDash
	}
}
