/*
 * Holds an integer test pattern value with Min, Max and a unit label, like DoubleProperty but
 * without step size or view type. DeserializeDefaults loads the limits from the definition
 * Property, and both value readers clamp afterwards, so the limits must already be set. The
 * definition form writes the value and limits, the document's TestPatternData form writes only the
 * value, and Value changes call OnDataModified.
 */
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Mathematics;
using Pro.SerializationInterop.RVProtoData;
using PropertyTypes = Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.Property;
using IntTypes = Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.IntProperty;

namespace ProPresenter.DO.TestPattern.Properties
{
    public partial class IntProperty : TestPatternPropertyBase, IIntProperty
    {
        [ObservableProperty]
        private int _value;
        [field: SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Local", Justification = "Only readable by interface")]
        public int Min { get; private set; }
        [field: SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Local", Justification = "Only readable by interface")]
        public int Max { get; private set; }
        [field: SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Local", Justification = "Only readable by interface")]
        public string Units { get; private set; } = string.Empty;

        public override TestPatternPropertyType Type => TestPatternPropertyType.Int;

        protected override void DeserializeDefaults(PropertyTypes protoProperty)
        {
            // Absent limits become 0, so with no int block both bounds are 0 and every value read
            // later clamps to 0.
            Min = protoProperty.IntProperty?.Min ?? 0;
            Max = protoProperty.IntProperty?.Max ?? 0;
            Units = protoProperty.IntProperty?.Units ?? string.Empty;
        }

        public override void OnDeserializeValue(PropertyTypes protoProperty)
        {
            // For example, a stored -5 with Min 1 and Max 10 becomes 1; a missing value is read as
            // 0 and then clamped.
            Value = MathHelper.Clamp(protoProperty?.IntProperty?.Value ?? 0, Min, Max);
        }

        protected override void OnSerialize(PropertyTypes property)
        {
            property.IntProperty = new IntTypes
            {
                Value = Value,
                Min = Min,
                Max = Max,
                Units = Units ?? string.Empty,
            };
        }

        protected override void OnSerialize(TestPatternDocument.Types.TestPatternData.Types.Property property)
        {
            property.IntProperty = new TestPatternDocument.Types.TestPatternData.Types.IntProperty
            {
                Value = Value,
            };
        }

        public override void DeserializeValue(TestPatternDocument.Types.TestPatternData.Types.Property? protoProperty)
        {
            // Document values get the same clamp, so they stay within the range loaded from the
            // definition.
            Value = MathHelper.Clamp(protoProperty?.IntProperty?.Value ?? 0, Min, Max);
        }

        partial void OnValueChanged(int oldValue, int newValue)
        {
            OnDataModified();
        }
    }
}
