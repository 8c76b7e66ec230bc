/*
 * Class-level marker, at most one per class, that carries the name of an async executor field, the
 * name of a dispose callback method and any number of item names, all stored unchanged.
 */
using System;

namespace Pro.Common.SourceGenerator.Attributes;
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
internal class AsyncDisposableAttribute : Attribute
{
    public AsyncDisposableAttribute(
        string asyncExedcutorFiledName,
        string disposeCallbackMethodName,
        params string[] disposedItems)
    {
        DisposedItems = disposedItems;
        AsyncExedcutorFiledName = asyncExedcutorFiledName;
        DisposeCallbackMethodName = disposeCallbackMethodName;
    }

    public string[] DisposedItems { get; }
    public string AsyncExedcutorFiledName { get; }
    public string DisposeCallbackMethodName { get; }
}
