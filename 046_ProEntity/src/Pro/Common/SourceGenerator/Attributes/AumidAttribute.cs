/*
 * Field attribute holding an optional file name, which is null when the constructor argument is
 * omitted.
 */
using System;


namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
class AumidAttribute : Attribute
{
	public string? FileName { get; }

	public AumidAttribute(string? fileName = null)
	{
		FileName = fileName;
	}
}
