/*
 * Stores a string as LoroValue.String, or a null string as LoroValue.Null, and turns a string into
 * a ContainerIdLike naming a root container.
 */
using Pro.Loro;

namespace Pro.Entity.Extensions;

internal static class StringExtensions
{
    public static LoroValue ToLoroValue(this string? value)
    {
        if (value != null)
        {
            return new LoroValue.String(value);
        }
        return new LoroValue.Null();
    }

    public static LoroValueLike ToLoroValueLike(this string? value)
    {
        return value.ToLoroValue().AsValueLike();
    }


    /// <summary>
    /// Keeps only the name; the container type comes from the caller of AsContainerId, so one name
    /// can yield root ids of different types.
    /// </summary>
    public class ContainerId : ContainerIdLike
    {
        private String id;
        public ContainerId(String id)
        {
            this.id = id;
        }
        public Loro.ContainerId AsContainerId(ContainerType ty)
        {
            return new Loro.ContainerId.Root(id, ty);
        }
    }


    public static ContainerIdLike ToLoroContainerIdLike(this String value)
    {
        return new ContainerId(value);
    }
}
