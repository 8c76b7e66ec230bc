namespace Pro.Common.SourceGenerator.Attributes;

/// <summary>
/// Read by Pro.Common.SourceGenerator: the class gets DisposeAsync(), which awaits the callback and
/// then disposes the named items; with an executor field also a Dispose() that runs DisposeAsync
/// through it.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public class AsyncDisposableAttribute(params string[] disposedItems) : Attribute
{
    public string[] DisposedItems { get; } = disposedItems;

    public string? DisposeCallbackMethodName { get; set; }
    public string? AsyncExecutorFieldName { get; set; }
}
