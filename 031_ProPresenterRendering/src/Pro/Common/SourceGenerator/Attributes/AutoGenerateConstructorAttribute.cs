using System;

namespace Pro.Common.SourceGenerator.Attributes;

/// <summary>
/// Has the source generator write a constructor that takes and assigns each readonly field
/// without an initializer.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
class AutoGenerateConstructorAttribute : Attribute
{
}
