using Pro.Common.Mathematics;

namespace ProPresenter.DO.OutputConfiguration
{
	/// <summary>
	/// Output sizes used when no device gives one: sizes that are not displayable (not positive
	/// or not finite) fall back to 1920 by 1080.
	/// </summary>
	public static class DisplaySize
	{
		public static Vector2<double> DefaultSize => new(1920, 1080);

		public static double Displayable(double value, double fallback)
			=> double.IsFinite(value) && value > 0 ? value : fallback;

		public static Vector2<double> Displayable(Vector2<double> size)
			=> new(Displayable(size.X, DefaultSize.X), Displayable(size.Y, DefaultSize.Y));
	}
}
