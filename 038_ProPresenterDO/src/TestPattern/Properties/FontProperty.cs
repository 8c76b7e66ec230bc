/*
 * Holds a font choice for a test pattern property and converts between FontInfo and the proto font
 * messages via ToFont and ToProtoFont. The definition Property and the document's TestPatternData
 * Property both carry just the font, in fields named Font and Value respectively. Font changes
 * call OnDataModified.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using Pro.Text;
using PropertyTypes = Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.Property;
using FontTypes = Pro.SerializationInterop.RVProtoData.TestPatternDefinition.Types.FontProperty;

namespace ProPresenter.DO.TestPattern.Properties
{
    public partial class FontProperty : TestPatternPropertyBase, IFontProperty
    {
        [ObservableProperty]
        private FontInfo _font;

        public override TestPatternPropertyType Type => TestPatternPropertyType.Font;

        public override void OnDeserializeValue(PropertyTypes protoProperty)
        {
            // There is no DeserializeDefaults override here; when the font block or font is
            // missing, a new FontInfo is used instead.
            Font = protoProperty.FontProperty?.Font?.ToFont() ?? new FontInfo();
        }

        protected override void OnSerialize(PropertyTypes property)
        {
            property.FontProperty = new FontTypes { Font = Font.ToProtoFont() };
        }

        protected override void OnSerialize(TestPatternDocument.Types.TestPatternData.Types.Property property)
        {
            property.FontProperty = new TestPatternDocument.Types.TestPatternData.Types.FontProperty() { Value = Font.ToProtoFont() };
        }

        public override void DeserializeValue(TestPatternDocument.Types.TestPatternData.Types.Property? protoProperty)
        {
            // Reads the Value field of the document's font message, which holds the same kind of
            // font as Font in the definition form.
            Font = protoProperty?.FontProperty?.Value?.ToFont() ?? new FontInfo();
        }

        partial void OnFontChanged(FontInfo oldValue, FontInfo newValue)
        {
            OnDataModified();
        }
    }
}
