/*
 * Holds a color for a test pattern property and converts it to and from two protobuf shapes. The
 * definition Property also carries a palette of default colors and the alpha flag. The document's
 * TestPatternData Property carries only the chosen color. Both directions go through ToColor and
 * ToProtoColor, and setting Color or AllowAlpha calls OnDataModified through the toolkit's
 * generated change hooks.
 */
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using UiColor = System.Windows.Media.Color;
using UiColors = System.Windows.Media.Colors;
using PropertyTypes = Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.Property;
using ColorTypes = Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.ColorProperty;

namespace ProPresenter.DO.TestPattern.Properties
{
    public partial class ColorProperty : TestPatternPropertyBase, IColorProperty
    {
        [ObservableProperty]
        private UiColor _color = UiColors.Transparent;
        /// <summary>
        /// Starts with eight preset colors, but DeserializeDefaults replaces the whole sequence, so
        /// these remain only until that method runs.
        /// </summary>
        [ObservableProperty]
        private IEnumerable<UiColor> _defaultColors =
        [
            UiColors.Black,
            UiColors.White,
            UiColors.Red,
            UiColors.Blue,
            UiColors.Green,
            UiColors.Cyan,
            UiColors.Magenta,
            UiColors.Yellow,
        ];
        [ObservableProperty]
        private bool _allowAlpha;

        public override TestPatternPropertyType Type => TestPatternPropertyType.Color;

        protected override void DeserializeDefaults(PropertyTypes protoProperty)
        {
            // A definition with no color block yields an empty palette rather than the eight
            // presets; ToArray copies the converted colors so the property does not keep the proto
            // collection.
            DefaultColors = protoProperty.ColorProperty?.DefaultColors?.Select((c) => c.ToColor()).ToArray() ?? [];
            AllowAlpha = protoProperty.ColorProperty?.AllowAlpha ?? false;
        }

        public override void OnDeserializeValue(PropertyTypes protoProperty)
        {
            // A missing property, color block or value falls back to Transparent, the same as the
            // field's initial value.
            Color = protoProperty?.ColorProperty?.Value?.ToColor() ?? UiColors.Transparent;
        }

        protected override void OnSerialize(PropertyTypes property)
        {
            var colorProperty = new ColorTypes { Value = Color.ToProtoColor(), AllowAlpha = AllowAlpha };
            // DefaultColors is a repeated field that already exists on the new message, so it is
            // filled with AddRange rather than assigned.
            colorProperty.DefaultColors.AddRange(DefaultColors.Select((c) => c.ToProtoColor()));
            property.ColorProperty = colorProperty;
        }

        protected override void OnSerialize(TestPatternDocument.Types.TestPatternData.Types.Property property)
        {
            property.ColorProperty = new TestPatternDocument.Types.TestPatternData.Types.ColorProperty() { Value = Color.ToProtoColor() };
        }

        public override void DeserializeValue(TestPatternDocument.Types.TestPatternData.Types.Property protoProperty)
        {
            Color = protoProperty?.ColorProperty?.Value?.ToColor() ?? UiColors.Transparent;
        }

        /// <summary>
        /// Only Color and AllowAlpha report modification; replacing DefaultColors raises the
        /// property-changed notification but not OnDataModified.
        /// </summary>
        partial void OnColorChanged(UiColor oldValue, UiColor newValue)
        {
            OnDataModified();
        }
        partial void OnAllowAlphaChanged(bool oldValue, bool newValue)
        {
            OnDataModified();
        }
    }
}
