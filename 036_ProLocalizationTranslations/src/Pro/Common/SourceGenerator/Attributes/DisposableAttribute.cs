/*
 * Declares a class attribute that stores the item names passed as params.
 */
using System;

namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
class DisposableAttribute(params string[] disposedItems) : Attribute
{
    public string[] DisposedItems { get; } = disposedItems;
}
