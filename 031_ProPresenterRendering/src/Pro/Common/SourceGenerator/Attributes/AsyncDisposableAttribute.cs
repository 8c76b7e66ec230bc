/*
 * Class-only, single-use attribute that holds a list of item names, plus optional names for a
 * callback method and an executor field.
 */
using System;
using Pro.Common.SourceGenerator.Attributes;

namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
class AsyncDisposableAttribute(params string[] disposedItems) : Attribute
{
    public string[] DisposedItems { get; } = disposedItems;
    public string? DisposeCallbackMethodName { get; set; }
    public string? AsyncExecutorFieldName { get; set; }
}
