namespace Pro.Entity.Merged.Entities;

public sealed partial class MergedTimer
{
    /// <summary>The remote timer's uuid when the merge was built (see the constructor).</summary>
    public Guid Key { get; }
}
