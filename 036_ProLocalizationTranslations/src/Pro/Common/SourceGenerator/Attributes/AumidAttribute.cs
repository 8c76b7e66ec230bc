/*
 * Declares a field attribute carrying one optional file name, null by default.
 */
using System;

namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
class AumidAttribute(string? fileName = null) : Attribute
{
    public string? FileName { get; } = fileName;
}
