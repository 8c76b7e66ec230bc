namespace Pro.Entity;

/// <summary>
/// The name an enum member is stored under in the document.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
internal sealed class ProEnumNameAttribute(string name) : Attribute
{
    public string Name { get; } = name;
}
