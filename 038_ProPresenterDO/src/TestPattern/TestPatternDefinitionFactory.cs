/*
 * Builds test pattern definitions from protobuf messages, giving each definition the same injected
 * property factory so its properties can be created during deserialization.
 */
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.TestPattern.Properties;

namespace ProPresenter.DO.TestPattern;

public class TestPatternDefinitionFactory : ITestPatternDefinitionFactory {
    private readonly ITestPatternPropertyFactory _factory;

    public TestPatternDefinitionFactory(ITestPatternPropertyFactory factory) {
        _factory = factory;
    }

    /// <summary>
    /// A null message still yields a definition with a new ID and default values, because
    /// Deserialize returns early on null.
    /// </summary>
    public ITestPatternDefinition Create(Pro.SerializationInterop.RVProtoData.TestPatternDefinition protoTestPatternDefinition) {
        var testPatternDefinition = new TestPatternDefinition(_factory);
        testPatternDefinition.Deserialize(protoTestPatternDefinition);
        return testPatternDefinition;
    }
}
