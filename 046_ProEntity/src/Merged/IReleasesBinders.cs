namespace Pro.Entity.Merged;

/// <summary>
/// A merged entity that drops the bindings registered on it and on the records it merges, while
/// staying usable (see <see cref="Extensions.EntityBinderRelease"/>).
/// </summary>
public interface IReleasesBinders
{
    void ReleaseBinders();
}
