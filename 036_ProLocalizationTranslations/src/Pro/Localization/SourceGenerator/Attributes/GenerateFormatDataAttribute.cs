/*
 * Marks a field, at most once, with a format data file name, which the constructor stores in a
 * get-only property.
 */
using System;

namespace Pro.Localization.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
internal class GenerateFormatDataAttribute : Attribute
{
    public string FormatDataFileName { get; }

    public GenerateFormatDataAttribute(string formatDataFileName)
    {
        FormatDataFileName = formatDataFileName;
    }
}
