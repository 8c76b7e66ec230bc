/*
 * Top-level container holding a model's complex types and enums.
 */
namespace Pro.EntityGenerator.Definitions;

public record ModelRoot
{
    public required List<ComplexType> root_types { get; set; }

    public required List<EnumType> root_enums { get; set; }
}
