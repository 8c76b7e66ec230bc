namespace Pro.Entity;

/// <summary>The state of <see cref="Timer"/>.</summary>
partial class Timer : global::Pro.Entity.ITimer, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
}
