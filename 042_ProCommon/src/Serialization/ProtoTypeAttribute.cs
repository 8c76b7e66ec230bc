using System;

namespace Pro.Common;

/// <summary>
/// Marks a class as a stored kind of the type named by <see cref="Inherits"/>, so that stored data
/// of the base type can hold it.
/// </summary>
[AttributeUsage(AttributeTargets.Class, Inherited = false)]
public sealed class ProtoTypeAttribute : Attribute
{
    public Type Inherits { get; set; }
}
