/*
 * Describes a numeric test pattern property with a range, a step size, units text and the editor
 * style to show.
 */
namespace ProPresenter.UI.ViewModels.TestPattern.Property
{
	public interface IDoublePropertyVM : ITestPatternPropertyVM
	{
		public double  Value    { get; set; }
		public double  Min      { get; }
		public double  Max      { get; }
		public double  StepSize { get; }
		public string  Units    { get; }

		public DoublePropertyVMViewType  ViewType { get; }
	}}
