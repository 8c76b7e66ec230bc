/*
 * Holds a choice from a list of localization keys, tracked as an index. The definition Property
 * carries both the keys and the selected index, while the document's TestPatternData Property
 * carries only the index, in its Value field. Changes to either SelectedIndex or Values call
 * OnDataModified.
 */
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.SerializationInterop.RVProtoData;
using PropertyTypes = Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.Property;
using SelectorTypes = Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.SelectorProperty;

namespace ProPresenter.DO.TestPattern.Properties
{
    public partial class SelectorProperty : TestPatternPropertyBase, ISelectorProperty
    {
        [ObservableProperty]
        private int _selectedIndex;
        [ObservableProperty]
        private IEnumerable<string> _values;

        public override TestPatternPropertyType Type => TestPatternPropertyType.Selector;

        public override void OnDeserializeValue(PropertyTypes protoProperty)
        {
            // The index is taken as stored, or 0 when absent, and is not checked against the
            // length of Values here.
            SelectedIndex = protoProperty?.SelectorProperty?.SelectedIndex ?? 0;
            // The identity Select plus ToArray copies the keys into a new array; an absent
            // selector block gives an empty list.
            Values = protoProperty?.SelectorProperty?.ValueLocalizationKeys?.Select((v) => v).ToArray() ?? [];
        }

        protected override void OnSerialize(PropertyTypes property)
        {
            property.SelectorProperty = new SelectorTypes
            {
                SelectedIndex = SelectedIndex,
            };
            // ValueLocalizationKeys is a repeated field that already exists on the new message, so
            // the keys are appended after construction.
            property.SelectorProperty.ValueLocalizationKeys.AddRange(Values);
        }

        protected override void OnSerialize(TestPatternDocument.Types.TestPatternData.Types.Property property)
        {
            property.SelectorProperty = new TestPatternDocument.Types.TestPatternData.Types.SelectorProperty()
            {
                Value = SelectedIndex
            };
        }

        public override void DeserializeValue(TestPatternDocument.Types.TestPatternData.Types.Property? protoProperty)
        {
            // Only the index comes from a document; Values keeps whatever the definition supplied.
            SelectedIndex = protoProperty?.SelectorProperty?.Value ?? 0;
        }

        partial void OnSelectedIndexChanged(int oldValue, int newValue)
        {
            OnDataModified();
        }
        partial void OnValuesChanged(IEnumerable<string> oldValue, IEnumerable<string> newValue)
        {
            OnDataModified();
        }
    }
}
