/*
 * Saves and loads test pattern state and definitions. Every call takes the definitions collection,
 * and Save and LoadState also take the state.
 */
using ProPresenter.DO.TestPattern.State;

namespace ProPresenter.DO.TestPattern;

public interface ITestPatternPersistence
{
	void Save(ITestPatternState state, IEnumerable<ITestPatternDefinition> testPatterns);
	void LoadTestPatterns(IEnumerable<ITestPatternDefinition> testPatterns);
	void LoadState(ITestPatternState state, IEnumerable<ITestPatternDefinition> testPatterns);
}
