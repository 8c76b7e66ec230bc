/*
 * Models a boolean test-pattern setting that owns child properties, which the factory builds from
 * the definition's defaults. Both deserialization paths set the flag, then pass each child the
 * incoming entry with the same property type and name. Serialization writes the flag and every
 * child back out. A change to the flag or to any child raises this property's data-modified
 * notification.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Collections;
using System.Collections.Generic;
using System.Linq;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.TestPattern.Properties;

using TestPatternDefinition = Pro.SerializationInterop.RVProtoData.TestPatternDefinition;

public partial class BoolProperty(ITestPatternPropertyFactory factory) : TestPatternPropertyBase, IBoolProperty
{
	private readonly ITestPatternPropertyFactory _factory = factory;

	public override TestPatternPropertyType Type => TestPatternPropertyType.Bool;

	[ObservableProperty]
	private bool _value;

	[ObservableProperty]
	private IReadOnlyCollection<ITestPatternProperty> _dependentProperties = [];

	protected override void DeserializeDefaults(TestPatternDefinition.Types.Property protoProperty)
	{
		// The set of children is fixed here from the defaults; later value loads only update these
		// existing children and never add or remove any.
		DependentProperties = (protoProperty.BoolProperty?.DependentProperties.Select(_factory.CreateProperty).NonNull().ToArray() ?? [])!;
	}

	public override void OnDeserializeValue(TestPatternDefinition.Types.Property protoProperty)
	{
		// A missing proto or missing BoolProperty leaves the flag false.
		Value = protoProperty?.BoolProperty?.Value ?? default;
		if (DependentProperties is not null && 
			(protoProperty?.BoolProperty?.DependentProperties?.Any() ?? default))
		{
			foreach (var property in DependentProperties)
			{
				// Matching needs both the property type and the name key. An incoming entry with
				// no matching child is ignored, and a child with no incoming entry keeps its
				// current value. If two entries match, only the first is used.
				var matchingProperty = protoProperty!
					.BoolProperty
					.DependentProperties
					.FirstOrDefault(p => p.PropertyTypeCase.ToPropertyType() == property.Type && p.NameLocalizationKey == property.Name);
				if (matchingProperty is not null)
				{
					property.Deserialize(matchingProperty);
				}
			}
		}
	}

	protected override void OnSerialize(TestPatternDefinition.Types.Property property)
	{
		property.BoolProperty = new TestPatternDefinition.Types.BoolProperty
		{
			Value = Value,
		};
		// Children are written in the order of DependentProperties.
		property.BoolProperty.DependentProperties.AddRange(DependentProperties.Select(p => p.Serialize()));
	}

	protected override void OnSerialize(TestPatternDocument.Types.TestPatternData.Types.Property property)
	{
		property.BoolProperty = new TestPatternDocument.Types.TestPatternData.Types.BoolProperty
		{
			Value = Value,
		};
		// Unlike the definition overload, children contribute only their values, through
		// SerializeValue.
		property.BoolProperty.DependentProperties.AddRange(DependentProperties.Select(p => p.SerializeValue()));
	}

	public override void DeserializeValue(TestPatternDocument.Types.TestPatternData.Types.Property protoProperty)
	{
		Value = protoProperty?.BoolProperty?.Value ?? default;
		if (DependentProperties is not null && 
			(protoProperty?.BoolProperty?.DependentProperties?.Any() ?? default))
		{
			foreach (var property in DependentProperties)
			{
				var matchingProperty = protoProperty!
					.BoolProperty
					.DependentProperties
					.FirstOrDefault(p => p.PropertyTypeCase.ToPropertyType() == property.Type && p.NameLocalizationKey == property.Name);
				if (matchingProperty is not null)
				{
					// Uses the same matching rule as OnDeserializeValue, but children get
					// value-only deserialization.
					property.DeserializeValue(matchingProperty);
				}
			}
		}
	}

	partial void OnValueChanged(bool oldValue, bool newValue)
	{
		OnDataModified();
	}

	partial void OnDependentPropertiesChanged(IReadOnlyCollection<ITestPatternProperty>? oldValue, IReadOnlyCollection<ITestPatternProperty> newValue)
	{
		// Detaching the old children first means a replaced child no longer marks this property
		// modified. A child present in both collections ends up with a single subscription.
		if (oldValue is not null)
		{
			oldValue.NonNull().ForEach(p => p.DataModified -= OnDataModified);
		}
		newValue.NonNull().ForEach(p => p.DataModified += OnDataModified);
	}
}
