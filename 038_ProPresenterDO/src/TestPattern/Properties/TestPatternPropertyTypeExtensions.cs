/*
 * Maps the generated oneof case enums of the two property messages, the pattern definition and the
 * document data, onto the app's TestPatternPropertyType. Both switches list the same seven kinds
 * in the same order, and any other case falls to None. Because each message has its own generated
 * enum, the two methods are overloads, and C# picks one by the argument's type.
 */
namespace ProPresenter.DO.TestPattern.Properties;

public static class TestPatternPropertyTypeExtensions
{
	/// <summary>
	/// Definition message: for example, PropertyTypeOneofCase.FontProperty yields
	/// TestPatternPropertyType.Font, while an unset oneof (its None case) or a kind not listed here
	/// reaches the discard arm and yields None. A kind added to the proto has to be added here as
	/// well, or it quietly maps to None.
	/// </summary>
	public static TestPatternPropertyType ToPropertyType(this Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.Property.PropertyTypeOneofCase type) =>
		type switch
		{
			Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.Property.PropertyTypeOneofCase.ColorProperty => TestPatternPropertyType.Color,
			Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.Property.PropertyTypeOneofCase.DoubleProperty => TestPatternPropertyType.Double,
			Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.Property.PropertyTypeOneofCase.IntProperty => TestPatternPropertyType.Int,
			Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.Property.PropertyTypeOneofCase.BoolProperty => TestPatternPropertyType.Bool,
			Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.Property.PropertyTypeOneofCase.StringProperty => TestPatternPropertyType.String,
			Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.Property.PropertyTypeOneofCase.FontProperty => TestPatternPropertyType.Font,
			Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.Property.PropertyTypeOneofCase.SelectorProperty => TestPatternPropertyType.Selector,
			_ => TestPatternPropertyType.None,
		};

	/// <summary>
	/// Document data message: this mirrors the overload above arm for arm, so an unset or unlisted
	/// case again yields None. Changing one mapping without the other would make the two messages
	/// disagree on a kind.
	/// </summary>
	public static TestPatternPropertyType ToPropertyType(this Pro.SerializationInterop.RVProtoData.TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase type) =>
		type switch
		{
			Pro.SerializationInterop.RVProtoData.TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.ColorProperty => TestPatternPropertyType.Color,
			Pro.SerializationInterop.RVProtoData.TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.DoubleProperty => TestPatternPropertyType.Double,
			Pro.SerializationInterop.RVProtoData.TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.IntProperty => TestPatternPropertyType.Int,
			Pro.SerializationInterop.RVProtoData.TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.BoolProperty => TestPatternPropertyType.Bool,
			Pro.SerializationInterop.RVProtoData.TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.StringProperty => TestPatternPropertyType.String,
			Pro.SerializationInterop.RVProtoData.TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.FontProperty => TestPatternPropertyType.Font,
			Pro.SerializationInterop.RVProtoData.TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.SelectorProperty => TestPatternPropertyType.Selector,
			_ => TestPatternPropertyType.None,
		};
}
