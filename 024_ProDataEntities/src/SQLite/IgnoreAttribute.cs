namespace Pro.Data.SQLite;

/// <summary>
/// The property gets no column and is neither read nor written.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class IgnoreAttribute : Attribute;
