/*
 * Tags a class once with the AsyncExedcutorFiledName field name, the name of a dispose callback
 * method, and any number of item names kept in DisposedItems.
 */
namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
class AsyncDisposableAttribute : Attribute
{
    /// <summary>
    /// When no item names follow the first two arguments, params makes DisposedItems an empty array
    /// rather than null.
    /// </summary>
    public AsyncDisposableAttribute(string asyncExedcutorFiledName, string disposeCallbackMethodName, params string[] disposedItems)
    {
        DisposedItems = disposedItems;
        AsyncExedcutorFiledName = asyncExedcutorFiledName;
        DisposeCallbackMethodName = disposeCallbackMethodName;
    }

    public string[] DisposedItems { get; }
    public string AsyncExedcutorFiledName { get; }
    public string DisposeCallbackMethodName { get; }
}
