/*
 * Holds a text value for a test pattern property, along with MinChars and MaxChars read from the
 * definition Property. The definition form writes the text and both limits back out, while the
 * document's TestPatternData form stores only the text. A missing string in either form reads as
 * empty, and Value changes call OnDataModified.
 */
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.SerializationInterop.RVProtoData;
using PropertyTypes = Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.Property;
using StringTypes = Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.StringProperty;

namespace ProPresenter.DO.TestPattern.Properties
{
    public partial class StringProperty : TestPatternPropertyBase, IStringProperty
    {
        [ObservableProperty]
        private string _value = string.Empty;
        [field: SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Local", Justification = "Only readable by interface")]
        public int MinChars { get; private set; }
        [field: SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Local", Justification = "Only readable by interface")]
        public int MaxChars { get; private set; }

        public override TestPatternPropertyType Type => TestPatternPropertyType.String;

        protected override void DeserializeDefaults(PropertyTypes protoProperty)
        {
            // Missing limits become 0; the limits are kept and written back, but nothing here
            // checks the length of Value against them.
            MinChars = protoProperty.StringProperty?.MinChars ?? 0;
            MaxChars = protoProperty.StringProperty?.MaxChars ?? 0;
        }

        public override void OnDeserializeValue(PropertyTypes protoProperty)
        {
            // Unlike the numeric properties, the text is used as stored, with no limit applied.
            Value = protoProperty?.StringProperty?.Value ?? string.Empty;
        }

        protected override void OnSerialize(PropertyTypes property)
        {
            property.StringProperty = new StringTypes()
            {
                Value = Value,
                MinChars = MinChars,
                MaxChars = MaxChars,
            };
        }
        protected override void OnSerialize(TestPatternDocument.Types.TestPatternData.Types.Property property)
        {
            property.StringProperty = new TestPatternDocument.Types.TestPatternData.Types.StringProperty()
            {
                Value = Value
            };
        }

        public override void DeserializeValue(TestPatternDocument.Types.TestPatternData.Types.Property? protoProperty)
        {
            // Mirrors the definition reader: an absent property, string block or value gives the
            // empty string.
            Value = protoProperty?.StringProperty?.Value ?? string.Empty;
        }

        /// <summary>
        /// Only Value reports modification; MinChars and MaxChars change only through
        /// DeserializeDefaults and have no hook.
        /// </summary>
        partial void OnValueChanged(string oldValue, string newValue)
        {
            OnDataModified();
        }
    }
}
