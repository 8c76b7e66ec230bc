/*
 * An integer test pattern property with a minimum, a maximum and a units string.
 */
namespace ProPresenter.DO.TestPattern.Properties;

public interface IIntProperty : ITestPatternProperty
{
	public int Value { get; set; }
	public int Min { get; }
	public int Max { get; }
	public string Units { get; }
}
