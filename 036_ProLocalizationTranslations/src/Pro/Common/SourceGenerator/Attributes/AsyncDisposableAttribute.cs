/*
 * Declares a class attribute storing a params list of item names and two optional names that stay
 * null unless set.
 */
using System;

namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
class AsyncDisposableAttribute(params string[] disposedItems) : Attribute
{
    public string[] DisposedItems { get; } = disposedItems;

    public string DisposeCallbackMethodName { get; set; } = null!;
    public string AsyncExecutorFieldName { get; set; } = null!;
}
