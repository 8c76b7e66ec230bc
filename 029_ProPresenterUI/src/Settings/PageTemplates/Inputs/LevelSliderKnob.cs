/*
 * Slider knob for values from -60 to 6, stepping by 0.3, that maps values through
 * ConversionHelper.DecibelsToPowerFeatureRange.
 */
using Pro.DO.Audio;
using Pro.UI.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs
{
	public class LevelSliderKnob : SliderKnob<double>
	{
		public LevelSliderKnob()
		{
			Minimum = -60;
			Maximum = 6;
			IncrementScalar = 0.3;
		}
		
		protected override double ScaleValue(double value) => ConversionHelper.DecibelsToPowerFeatureRange(value);
	}
}
