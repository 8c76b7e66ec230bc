namespace Pro.Data.SQLite;

/// <summary>
/// Names the table that rows of the entity class are stored in.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class TableAttribute(string name) : Attribute
{
    public string Name { get; } = name;
}
