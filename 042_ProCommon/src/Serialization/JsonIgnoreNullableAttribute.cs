using System;

namespace Pro.Common;

/// <summary>
/// Marks a property that JSON output leaves out while its value is null (or false for a flag).
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class JsonIgnoreNullableAttribute : Attribute
{
}
