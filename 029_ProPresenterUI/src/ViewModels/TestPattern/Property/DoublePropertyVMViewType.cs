/*
 * Lists the editor styles that a double-valued test pattern property can ask for.
 */
namespace ProPresenter.UI.ViewModels.TestPattern.Property
{
	public enum DoublePropertyVMViewType
	{
		Stepper,
		Slider,
		SpeedSlider,
		TextBox,
	}
}
