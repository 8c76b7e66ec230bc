/*
 * Creates a test-pattern state, loading it from the given proto when one is supplied and otherwise
 * keeping the defaults.
 */
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.TestPattern.State;

public class TestPatternStateFactory : ITestPatternStateFactory
{
	public ITestPatternState Create(Pro.SerializationInterop.RVProtoData.TestPatternState? protoTestPatternState)
	{
		var result = new TestPatternState();
		if (protoTestPatternState is not null)
		{
			result.Deserialize(protoTestPatternState);
		}
		return result;
	}
}
