/*
 * Tags a class at most once with any number of item names as strings, plus two optional member
 * names.
 */
namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
internal class AsyncDisposableAttribute(params string[] disposedItems) : Attribute
{
    public string[] DisposedItems { get; } = disposedItems;

    public string DisposeCallbackMethodName { get; set; }
    public string AsyncExecutorFieldName { get; set; }
}
