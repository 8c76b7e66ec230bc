namespace Pro.Entity;

/// <summary>
/// Creates a new, unattached entity of the requested interface type.
/// </summary>
public interface IEntityFactory
{
    T Create<T>() where T : class;
}
