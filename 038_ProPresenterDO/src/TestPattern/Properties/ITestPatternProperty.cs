/*
 * Defines what every test pattern property shares: a name, a type tag and a change event. Each
 * property has two protobuf forms: the full definition, and the value alone as stored in a test
 * pattern document.
 */
using System.ComponentModel;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.TestPattern.Properties;

using TestPatternDefinition = Pro.SerializationInterop.RVProtoData.TestPatternDefinition;
using Action = System.Action;

public enum TestPatternPropertyType
{
	None,
	Color, 
	Double,
	Int, 
	Bool,
	String,
	Font,
	Selector
}

public interface ITestPatternProperty : INotifyPropertyChanged
{
	public string Name { get; }
	TestPatternPropertyType Type { get; }

	event Action? DataModified;
	void Deserialize(TestPatternDefinition.Types.Property protoProperty);
	void DeserializeValue(TestPatternDocument.Types.TestPatternData.Types.Property protoProperty);
	TestPatternDefinition.Types.Property Serialize();
	TestPatternDocument.Types.TestPatternData.Types.Property SerializeValue();
}

public interface ITestPatternPropertyFactory
{
	/// <summary>
	/// The result is nullable, so callers must handle a message for which no property is created.
	/// </summary>
	public ITestPatternProperty? CreateProperty(TestPatternDefinition.Types.Property protoProperty);
}
