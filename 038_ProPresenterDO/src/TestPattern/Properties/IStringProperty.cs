/*
 * A text test pattern property with minimum and maximum character counts.
 */
namespace ProPresenter.DO.TestPattern.Properties;

public interface IStringProperty : ITestPatternProperty
{
	public string Value { get; set; }
	public int MinChars { get; }
	public int MaxChars { get; }
}
