/*
 * Tags a class once with a params list of item names, kept exactly as passed.
 */
namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
class DisposableAttribute : Attribute
{
    public DisposableAttribute(params string[] disposedItems)
    {
        DisposedItems = disposedItems;
    }

    public string[] DisposedItems { get; }
}
