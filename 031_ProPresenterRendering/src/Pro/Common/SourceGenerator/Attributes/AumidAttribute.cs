/*
 * Field-only, single-use attribute with an optional file name that stays null when omitted.
 */
using System;
using Pro.Common.SourceGenerator.Attributes;

namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
class AumidAttribute(string? fileName = null) : Attribute
{
    public string? FileName { get; } = fileName;
}
