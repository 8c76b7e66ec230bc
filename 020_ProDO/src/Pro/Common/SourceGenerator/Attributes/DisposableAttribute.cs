/*
 * Class-level marker, at most one per class, that lists any number of disposed items by name.
 */
using System;

namespace Pro.Common.SourceGenerator.Attributes;
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
internal class DisposableAttribute : Attribute
{
    public DisposableAttribute(params string[] disposedItems)
    {
        DisposedItems = disposedItems;
    }

    public string[] DisposedItems { get; }
}
