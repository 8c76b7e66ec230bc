/*
 * Pairs a Field with an integer selection index.
 */
namespace Pro.EntityGenerator.Definitions;

public record UnionField
{
    public required Field field { get; set; }

    public required int selection_index { get; set; }
}
