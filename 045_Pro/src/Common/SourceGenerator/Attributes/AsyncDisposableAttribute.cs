/*
 * Marks a class, at most once, with two name strings (asyncExedcutorFiledName and
 * disposeCallbackMethodName) plus any number of trailing item names gathered by params; the
 * constructor only stores them for reading back.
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
