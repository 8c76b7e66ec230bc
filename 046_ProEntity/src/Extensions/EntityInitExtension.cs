namespace Pro.Entity.Extensions;

/// <summary>
/// Fills an entity in the expression that creates it and hands the same entity back.
/// </summary>
public static class EntityInitExtension
{
    public static T Init<T>(this T entity, Action<T> init) where T : IEntity
    {
        init(entity);
        return entity;
    }
}
