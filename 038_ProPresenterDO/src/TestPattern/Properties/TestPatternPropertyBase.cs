/*
 * Base for test pattern properties: it owns the shared Name, writes it into either of two proto
 * shapes (pattern definition or document data), and leaves the type-specific value to abstract
 * hooks. Any change to Name, including one made while deserializing, raises DataModified. The base
 * reads Name only from definition protos, and DeserializeValue for document data is left wholly to
 * subclasses.
 */
namespace ProPresenter.DO.TestPattern.Properties;

using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;

public abstract partial class TestPatternPropertyBase :
	ObservableObject,
	ITestPatternProperty
{
	[ObservableProperty]
	public string _name = string.Empty;

	public event Action? DataModified;

	public void Deserialize(TestPatternDefinition.Types.Property protoProperty)
	{
		// A null proto leaves the property unchanged and runs no hooks.
		if(protoProperty is null)
		{
			return;
		}

		// The generated setter calls OnNameChanged only when the key differs, so DataModified can
		// fire here during loading.
		Name = protoProperty.NameLocalizationKey;
		// Defaults are applied before OnDeserializeValue, so a value it reads is not overwritten
		// by a default.
		DeserializeDefaults(protoProperty);
		OnDeserializeValue(protoProperty);
	}

	protected virtual void DeserializeDefaults(TestPatternDefinition.Types.Property protoProperty) { }

	public TestPatternDefinition.Types.Property Serialize()
	{
		var property = new TestPatternDefinition.Types.Property
		{
			NameLocalizationKey = Name,
		};

		OnSerialize(property);

		return property;
	}

	public TestPatternDocument.Types.TestPatternData.Types.Property SerializeValue()
	{
		var property = new TestPatternDocument.Types.TestPatternData.Types.Property
		{
			NameLocalizationKey = Name,
		};

		OnSerialize(property);

		return property;
	}

	protected void OnDataModified()
	{
		DataModified?.Invoke();
	}

	/// <summary>
	/// Partial hook called by the source-generated Name setter after the value changes.
	/// </summary>
	partial void OnNameChanged(string oldValue, string newValue)
	{
		OnDataModified();
	}

	public abstract TestPatternPropertyType Type { get; }

	public abstract void OnDeserializeValue(TestPatternDefinition.Types.Property protoProperty);
	protected abstract void OnSerialize(TestPatternDefinition.Types.Property property);
	protected abstract void OnSerialize(TestPatternDocument.Types.TestPatternData.Types.Property property);

	public abstract void DeserializeValue(TestPatternDocument.Types.TestPatternData.Types.Property protoProperty);
}
