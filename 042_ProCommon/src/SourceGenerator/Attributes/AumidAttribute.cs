namespace Pro.Common.SourceGenerator.Attributes;

/// <summary>
/// Marks the field, or the static partial property the source generator implements, holding the
/// application user model id (toast notifications); FileName names the file it is kept in.
/// </summary>
[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
public class AumidAttribute(string? fileName = null) : Attribute
{
    public string? FileName { get; } = fileName;
}
