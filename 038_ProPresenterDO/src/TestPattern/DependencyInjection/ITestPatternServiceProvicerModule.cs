namespace ProPresenter.DO.TestPattern.DependencyInjection;
using Jab;
using ProPresenter.DO.TestPattern.Properties;
using ProPresenter.DO.TestPattern.State;

/// <summary>
/// ServiceProvider module for the test patterns shown on the outputs.
/// </summary>
[ServiceProviderModule]
[Singleton<ITestPatternService, TestPatternService>]
[Singleton<ITestPatternPersistence, TestPatternPersistence>]
[Singleton<ITestPatternDefinitionFactory, TestPatternDefinitionFactory>]
[Singleton<ITestPatternStateFactory, TestPatternStateFactory>]
[Singleton<ITestPatternPropertyFactory, TestPatternPropertyFactory>]
public interface ITestPatternServiceProvicerModule
{
}
