namespace Pro.Common.SourceGenerator.Attributes;

/// <summary>
/// Marks the field holding the application user model id (toast notifications); FileName names the
/// file it is kept in.
/// </summary>
[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
public class AumidAttribute(string? fileName = null) : Attribute
{
    public string? FileName { get; } = fileName;
}
