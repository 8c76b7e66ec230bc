/*
 * Marks a class, at most once, with a list of item names passed as params.
 */
using System;

namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
internal class DisposableAttribute : Attribute
{
    public DisposableAttribute(params string[] disposedItems) => DisposedItems = disposedItems;

    public string[] DisposedItems { get; }
}
