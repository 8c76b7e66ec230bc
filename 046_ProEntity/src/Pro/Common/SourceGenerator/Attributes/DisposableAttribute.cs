/*
 * Class attribute listing item names; with no arguments, DisposedItems is an empty array.
 */
using System;


namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
class DisposableAttribute : Attribute
{
	public DisposableAttribute(params string[] disposedItems)
	{
		DisposedItems = disposedItems;
	}

	public string[] DisposedItems { get; }
}
