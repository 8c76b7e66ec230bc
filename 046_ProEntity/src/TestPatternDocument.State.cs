namespace Pro.Entity;

/// <summary>The state of <see cref="TestPatternDocument"/>.</summary>
partial class TestPatternDocument : global::Pro.Entity.ITestPatternDocument, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
}
