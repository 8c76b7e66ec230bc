/*
 * Names line styles for a bar, from None at zero up to Double.
 */
namespace Pro.Text;

public enum BarStyle {
	None = 0,
	Single = 1,
	Thick = 2,
	Double = 3,
}
