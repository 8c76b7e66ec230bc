using System;

namespace Pro.Text;

/// <summary>
/// Marks properties that are part of paragraph or character settings for <see cref="TextDocument"/>. These properties
/// will participate in, among other things, serialization.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class TextDocumentAttribute : Attribute
{
    /// <summary>
    /// Gets the setting type that this refers to. This exists because a property can indicate that it should be 
    /// serialized, but not be part of the paragraph's appearance. This lets <see cref="TextDocumentSettings"/>
    /// distinguish from the "paragraph appearance," which is an aggregate of <see cref="ParagraphSettings.PropertiesUsedForAppearance"/> and <see cref="ParagraphSettings.TabStops"/>.
    /// </summary>
    public TextAttributeType Type { get; }

    /// <summary>
    /// Initializes a new instance of the <see cref="TextDocumentAttribute"/> class.
    /// </summary>
    /// <param name="attributeType">The type of settings that this attribute is for.</param>
    public TextDocumentAttribute(TextAttributeType attributeType = TextAttributeType.None)
    {
        // Defaults to TextAttributeType.None, so a property tagged without an argument is still
        // found by the reflection scan but counts as saved only, not as part of paragraph
        // appearance.
        Type = attributeType;
    }
}
