/*
 * Holds an enum definition: its name, namespace and named integer values.
 */
namespace Pro.EntityGenerator.Definitions;

public record EnumType
{
    public required string name { get; set; }

    /// <summary>
    /// The @ prefix lets the keyword namespace serve as a property name.
    /// </summary>
    public required string @namespace { get; set; }

    public required Dictionary<string, int> values { get; set; }
}
