/*
 * Covariant creation contract with no arguments, extended by the map-based value factories.
 */
namespace Pro.Entity.Factory;

public interface IFactory<out T>
{
    public T CreateInstance();
}
