/*
 * A floating-point test pattern property with a range, a step size and a units label. Its view
 * type picks stepper, slider or speed slider.
 */
namespace ProPresenter.DO.TestPattern.Properties;

public enum DoublePropertyViewType
{
	Stepper,
	Slider,
	SpeedSlider
}

public interface IDoubleProperty : ITestPatternProperty
{
	public double Value { get; set; }
	public double Min { get; }
	public double Max { get; }
	public double StepSize { get; }
	public string Units { get; }
	public DoublePropertyViewType ViewType { get; }
}
