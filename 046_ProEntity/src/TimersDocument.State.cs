namespace Pro.Entity;

/// <summary>The state of <see cref="TimersDocument"/>.</summary>
partial class TimersDocument : global::Pro.Entity.ITimersDocument, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
}
