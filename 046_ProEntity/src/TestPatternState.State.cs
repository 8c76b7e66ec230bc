namespace Pro.Entity;

/// <summary>The state of <see cref="TestPatternState"/>.</summary>
partial class TestPatternState : global::Pro.Entity.ITestPatternState, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
}
