/*
 * Tags a class once with item names; giving none yields an empty array.
 */
namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
internal class DisposableAttribute(params string[] disposedItems) : Attribute
{
    public string[] DisposedItems { get; } = disposedItems;
}
