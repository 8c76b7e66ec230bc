/*
 * Creates a test pattern definition from its serialized form.
 */
using Rve = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.TestPattern
{
    public interface ITestPatternDefinitionFactory
    {
        ITestPatternDefinition Create(Rve.TestPatternDefinition protoTestPatternDefinition);
    }
}
