/*
 * Holds a numeric test pattern value together with its limits, step size, unit label and the kind
 * of control used to edit it. DeserializeDefaults reads the limits and view type from the
 * definition Property. The value readers then clamp the stored number against Min and Max, so they
 * rely on those limits being loaded first. The definition form writes every setting back, while
 * the document's TestPatternData form stores only Value, and Value changes call OnDataModified.
 */
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Mathematics;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using PropertyTypes = Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.Property;
using DoubleTypes = Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.DoubleProperty;

namespace ProPresenter.DO.TestPattern.Properties
{
    public partial class DoubleProperty : TestPatternPropertyBase, IDoubleProperty
    {
        [ObservableProperty]
        private double _value;
        [field: SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Local", Justification = "Only readable by interface")]
        public double Min { get; private set; }
        [field: SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Local", Justification = "Only readable by interface")]
        public double Max { get; private set; }
        [field: SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Local", Justification = "Only readable by interface")]
        public double StepSize { get; private set; }
        [field: SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Local", Justification = "Only readable by interface")]
        public string Units { get; private set; } = string.Empty;
        [ObservableProperty]
        private DoublePropertyViewType _viewType;

        public override TestPatternPropertyType Type => TestPatternPropertyType.Double;

        protected override void DeserializeDefaults(PropertyTypes protoProperty)
        {
            // Each missing setting becomes 0 or empty; with no double block at all, Min and Max
            // are both 0, which pins any later value to 0.
            Min = protoProperty.DoubleProperty?.Min ?? 0;
            Max = protoProperty.DoubleProperty?.Max ?? 0;
            Units = protoProperty.DoubleProperty?.Units ?? string.Empty;
            StepSize = protoProperty.DoubleProperty?.Step ?? 0;
            // The proto enum is passed as nullable so that an absent block still maps to a view
            // type.
            ViewType = ToViewType(protoProperty.DoubleProperty?.ViewType);
        }

        public override void OnDeserializeValue(PropertyTypes? protoProperty)
        {
            // Clamped against the current Min and Max, so a stored 150 with Min 0 and Max 100
            // becomes 100; an absent value is taken as 0 before clamping.
            Value = MathHelper.Clamp(protoProperty?.DoubleProperty?.Value ?? 0, Min, Max);
        }

        protected override void OnSerialize(PropertyTypes property)
        {
            property.DoubleProperty = new DoubleTypes
            {
                Value = Value,
                Min = Min,
                Max = Max,
                Units = Units,
                Step = StepSize,
                ViewType = ToProtoViewType(ViewType),
            };
        }

        protected override void OnSerialize(TestPatternDocument.Types.TestPatternData.Types.Property property)
        {
            property.DoubleProperty = new TestPatternDocument.Types.TestPatternData.Types.DoubleProperty
            {
                Value = Value,
            };
        }

        public override void DeserializeValue(TestPatternDocument.Types.TestPatternData.Types.Property? protoProperty)
        {
            // Uses the same clamp as the definition path, so a document value outside the
            // definition's range is pulled back inside it.
            Value = MathHelper.Clamp(protoProperty?.DoubleProperty?.Value ?? 0, Min, Max);
        }

        /// <summary>
        /// Slider and SpeedSlider map across by name; null and any other value fall to Stepper.
        /// </summary>
        private static DoublePropertyViewType ToViewType(DoubleTypes.Types.ViewType? protoViewType) => protoViewType switch
        {
            DoubleTypes.Types.ViewType.Slider => DoublePropertyViewType.Slider,
            DoubleTypes.Types.ViewType.SpeedSlider => DoublePropertyViewType.SpeedSlider,
            _ => DoublePropertyViewType.Stepper,
        };

        /// <summary>
        /// The inverse of ToViewType, with Stepper again as the fallback, so the three kinds
        /// round-trip.
        /// </summary>
        private static DoubleTypes.Types.ViewType ToProtoViewType(DoublePropertyViewType viewType) => viewType switch
        {
            DoublePropertyViewType.Slider => DoubleTypes.Types.ViewType.Slider,
            DoublePropertyViewType.SpeedSlider => DoubleTypes.Types.ViewType.SpeedSlider,
            _ => DoubleTypes.Types.ViewType.Stepper,
        };

        /// <summary>
        /// Only Value reports modification; the limits have private setters with no change hook.
        /// </summary>
        partial void OnValueChanged(double oldValue, double newValue)
        {
            OnDataModified();
        }
    }
}
