namespace Pro.Entity;

/// <summary>The state of <see cref="TestPatternRenderSettings"/>.</summary>
partial class TestPatternRenderSettings : global::Pro.Entity.ITestPatternRenderSettings, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
}
