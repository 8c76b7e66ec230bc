/*
 * Holds 4(√2 − 1)/3 ≈ 0.5523, the cubic Bézier handle factor for quarter circles.
 */
using System;

namespace ProPresenter.DO.Slide.Custom.Elements.Shapes
{
	public static class Kappa
	{
		public static readonly double Value = 4 * (Math.Sqrt(2) - 1) / 3;
	}
}
