/*
 * Definition of one model type: its name and namespace, the document flag, and its nested types,
 * enums, fields and unions, which can nest further.
 */
namespace Pro.EntityGenerator.Definitions;

public record ComplexType
{
    public required string name { get; set; }
    public required string @namespace { get; set; }
    public required bool is_document { get; set; }
    public required List<ComplexType> complex_types { get; set; }
    public required List<EnumType> enum_types { get; set; }
    public required List<Field> fields { get; set; }
    public required List<Union> unions { get; set; }
}
