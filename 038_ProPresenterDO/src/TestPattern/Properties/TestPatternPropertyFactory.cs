/*
 * Builds a test pattern property from a definition proto. The oneof case picks the concrete class,
 * and the new object then loads its name, defaults and value from the same proto. An unset or
 * unlisted case yields null.
 */
namespace ProPresenter.DO.TestPattern.Properties;

using Pro.SerializationInterop.RVProtoData;

public class TestPatternPropertyFactory :
	ITestPatternPropertyFactory
{
	public ITestPatternProperty? CreateProperty(TestPatternDefinition.Types.Property protoProperty)
	{
		// BoolProperty is the only kind that receives the factory itself.
		ITestPatternProperty? property = protoProperty.PropertyTypeCase switch
		{
			TestPatternDefinition.Types.Property.PropertyTypeOneofCase.ColorProperty => new ColorProperty(),
			TestPatternDefinition.Types.Property.PropertyTypeOneofCase.DoubleProperty => new DoubleProperty(),
			TestPatternDefinition.Types.Property.PropertyTypeOneofCase.IntProperty => new IntProperty(),
			TestPatternDefinition.Types.Property.PropertyTypeOneofCase.BoolProperty => new BoolProperty(this),
			TestPatternDefinition.Types.Property.PropertyTypeOneofCase.StringProperty => new StringProperty(),
			TestPatternDefinition.Types.Property.PropertyTypeOneofCase.FontProperty => new FontProperty(),
			TestPatternDefinition.Types.Property.PropertyTypeOneofCase.SelectorProperty => new SelectorProperty(),
			_ => null,
		};

		// The null-conditional call skips deserialization when no case matched.
		property?.Deserialize(protoProperty);

		return property;
	}
}
