/*
 * Describes a union by name, key and selection key, with its list of fields.
 */
namespace Pro.EntityGenerator.Definitions;

public record Union
{
    public required string name { get; set; }

    public required string key { get; set; }

    public required string selection_key { get; set; }

    public required List<UnionField> fields { get; set; }
}
