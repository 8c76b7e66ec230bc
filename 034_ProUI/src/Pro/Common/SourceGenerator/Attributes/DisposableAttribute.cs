/*
 * Marks a class, at most once, with the names of items to dispose. If no names are given,
 * DisposedItems is an empty array.
 */
namespace Pro.Common.SourceGenerator.Attributes
{
    using System;

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    internal class DisposableAttribute : Attribute
    {
        public DisposableAttribute(params string[] disposedItems)
        {
            DisposedItems = disposedItems;
        }

        public string[] DisposedItems { get; }
    }
}
