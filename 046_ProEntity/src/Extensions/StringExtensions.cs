/*
 * Converts strings into Loro values, mapping null to the Null variant, and wraps a string as a
 * root container id whose type is supplied when AsContainerId is called.
 */
namespace Pro.Entity.Extensions;

using Pro.Loro;

internal static class StringExtensions
{
    public static LoroValue ToLoroValue(this string? value) => value is null ? new LoroValue.Null() : new LoroValue.String(value);
    public static LoroValueLike ToLoroValueLike(this string? value) => value.ToLoroValue().AsValueLike();

    public static ContainerIdLike ToLoroContainerIdLike(this string? value) => new ContainerId(value!);

    public class ContainerId(string id) : ContainerIdLike
    {
        public Pro.Loro.ContainerId AsContainerId(ContainerType ty) => new Pro.Loro.ContainerId.Root(id, ty);
    }
}
