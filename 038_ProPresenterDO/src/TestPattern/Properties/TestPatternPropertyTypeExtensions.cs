namespace ProPresenter.DO.TestPattern.Properties;

public static class TestPatternPropertyTypeExtensions
{
	/// <summary>
	/// Maps the definition's oneof case to the app's property type; unset or unrecognised cases
	/// become None.
	/// </summary>
	public static TestPatternPropertyType ToPropertyType(this Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.Property.PropertyTypeOneofCase type) =>
		type switch
		{
			Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.Property.PropertyTypeOneofCase.ColorType => TestPatternPropertyType.Color,
			Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.Property.PropertyTypeOneofCase.DoubleType => TestPatternPropertyType.Double,
			Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.Property.PropertyTypeOneofCase.IntType => TestPatternPropertyType.Int,
			Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.Property.PropertyTypeOneofCase.BoolType => TestPatternPropertyType.Bool,
			Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.Property.PropertyTypeOneofCase.StringType => TestPatternPropertyType.String,
			Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.Property.PropertyTypeOneofCase.FontType => TestPatternPropertyType.Font,
			Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.Property.PropertyTypeOneofCase.SelectorType => TestPatternPropertyType.Selector,
			_ => TestPatternPropertyType.None,
		};

	/// <summary>
	/// Same mapping for the saved document's oneof, which has its own generated enum; keep both
	/// switches in step when a type is added.
	/// </summary>
	public static TestPatternPropertyType ToPropertyType(this Pro.SerializationInterop.RVProtoData.TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase type) =>
		type switch
		{
			Pro.SerializationInterop.RVProtoData.TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.ColorType => TestPatternPropertyType.Color,
			Pro.SerializationInterop.RVProtoData.TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.DoubleType => TestPatternPropertyType.Double,
			Pro.SerializationInterop.RVProtoData.TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.IntType => TestPatternPropertyType.Int,
			Pro.SerializationInterop.RVProtoData.TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.BoolType => TestPatternPropertyType.Bool,
			Pro.SerializationInterop.RVProtoData.TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.StringType => TestPatternPropertyType.String,
			Pro.SerializationInterop.RVProtoData.TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.FontType => TestPatternPropertyType.Font,
			Pro.SerializationInterop.RVProtoData.TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.SelectorType => TestPatternPropertyType.Selector,
			_ => TestPatternPropertyType.None,
		};
}
