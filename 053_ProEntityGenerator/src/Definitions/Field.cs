/*
 * Describes one field by name, key and type name, with flags for enum, complex and array types.
 */
namespace Pro.EntityGenerator.Definitions;

public record Field
{
    public required string name { get; set; }

    public required string key { get; set; }

    public required string type_name { get; set; }

    public required bool is_enum { get; set; }

    public required bool is_complex { get; set; }

    public required bool is_array { get; set; }
}
