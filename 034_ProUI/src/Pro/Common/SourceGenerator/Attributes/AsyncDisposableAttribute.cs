/*
 * Marks a class, at most once, with a list of disposed item names plus two optional names: a
 * dispose callback method and an executor field. Both stay null unless set.
 */
namespace Pro.Common.SourceGenerator.Attributes
{
    using System;

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    internal class AsyncDisposableAttribute : Attribute
    {
        public AsyncDisposableAttribute(params string[] disposedItems)
        {
            DisposedItems = disposedItems;
        }

        public string[] DisposedItems { get; }

        public string DisposeCallbackMethodName { get; set; }

        public string AsyncExecutorFieldName { get; set; }
    }
}
