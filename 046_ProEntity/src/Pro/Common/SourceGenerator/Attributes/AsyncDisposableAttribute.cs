/*
 * Class attribute, once per class, that names an executor field, a dispose callback method and any
 * number of items to dispose; the constructor stores each argument unchanged.
 */
using System;


namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
class AsyncDisposableAttribute : Attribute
{
	public string[] DisposedItems { get; }

	public string AsyncExedcutorFiledName { get; }

	public string DisposeCallbackMethodName { get; }

	public AsyncDisposableAttribute(string asyncExedcutorFiledName, string disposeCallbackMethodName, params string[] disposedItems)
	{
		DisposedItems = disposedItems;
		AsyncExedcutorFiledName = asyncExedcutorFiledName;
		DisposeCallbackMethodName = disposeCallbackMethodName;
	}
}
