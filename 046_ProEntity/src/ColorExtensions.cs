/*
 * Converts between the entity Color type and the WPF media Color in both directions, passing each
 * channel through ScaleComponent one way and NormalizeComponent the other.
 */
using Pro.Common.Utility;
using Pro.Entity.Properties;
using System.Windows.Media;


namespace Pro.Entity
{
	public static class ColorExtensions
	{
		public static global::System.Windows.Media.Color ToColor(this Color color)
		{
			// Casting to object compares the reference itself and bypasses any == overload Color
			// may define; a null color becomes Colors.Transparent.
			if ((object)color == null)
				return Colors.Transparent;
			return global::System.Windows.Media.Color.FromArgb(
				((double)color.Alpha).ScaleComponent(),
				((double)color.Red).ScaleComponent(),
				((double)color.Green).ScaleComponent(),
				((double)color.Blue).ScaleComponent());
		}

		public static global::System.Windows.Media.Color ToColor(this IObservableProperty<Color> color)
		{
			return color.Value.ToColor();
		}

		public static Color ToEntityColor(this global::System.Windows.Media.Color color)
		{
			return new Color(
				color.R.NormalizeComponent(),
				color.G.NormalizeComponent(),
				color.B.NormalizeComponent(),
				color.A.NormalizeComponent());
		}
	}
}
