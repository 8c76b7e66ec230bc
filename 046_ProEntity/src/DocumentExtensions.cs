namespace Pro.Entity;

/// <summary>Extension methods for document-level type.</summary>
public static class DocumentExtensions
{
}
