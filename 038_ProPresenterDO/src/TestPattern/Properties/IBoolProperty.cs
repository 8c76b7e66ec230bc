/*
 * A boolean test pattern property that also exposes a read-only collection of dependent
 * properties.
 */
namespace ProPresenter.DO.TestPattern.Properties;

public interface IBoolProperty : ITestPatternProperty
{
	public bool Value { get; set; }
	public IReadOnlyCollection<ITestPatternProperty> DependentProperties { get; }
}
