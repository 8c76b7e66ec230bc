namespace Pro.Entity.Persistence;

/// <summary>
/// Core already holds a document of the same type at the logical path a new document asked for.
/// </summary>
public sealed class DocumentPathCollisionException(string logicalPath)
    : InvalidOperationException($"Core already holds a document at '{logicalPath}'.")
{
    public string LogicalPath { get; } = logicalPath;
}
