/*
 * Class-only, single-use attribute that holds a list of item names. When none are given, params
 * yields an empty array.
 */
using System;
using Pro.Common.SourceGenerator.Attributes;

namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
class DisposableAttribute(params string[] disposedItems) : Attribute
{
    public string[] DisposedItems { get; } = disposedItems;
}
