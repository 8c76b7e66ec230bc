namespace Pro.Data.SQLite;

/// <summary>
/// The property's column takes a UNIQUE constraint, so no two rows share its value.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class UniqueAttribute : Attribute;
