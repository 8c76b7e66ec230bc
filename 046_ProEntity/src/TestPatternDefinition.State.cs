namespace Pro.Entity;

/// <summary>The state of <see cref="TestPatternDefinition"/>.</summary>
partial class TestPatternDefinition : global::Pro.Entity.ITestPatternDefinition, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
}
