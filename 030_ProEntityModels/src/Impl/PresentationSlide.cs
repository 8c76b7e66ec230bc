/*
 * Defines a presentation slide entity with five properties and a nested notes entity with two, all
 * read and written through the EntityBase accessors under string keys. Each class pairs
 * PropNameToKey, which turns a property name into its key and throws for any name it does not
 * list, with KeyToPropName, which maps a key back to a name and returns null for an unknown key.
 * The two switches must list the same pairs, so adding a property means adding a branch to both.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl;

internal class PresentationSlide : EntityBase, IPresentationSlide
{
    public ISlide BaseSlide
    {
        get => GetEntity<ISlide>();
        set => SetEntity(value);
    }
    public IPresentationSlide.Types.INotes Notes
    {
        get => GetEntity<IPresentationSlide.Types.INotes>();
        set => SetEntity(value);
    }
    /// <summary>
    /// Get-only, so the array object is created once in the constructor and callers change its
    /// contents rather than replace it.
    /// </summary>
    public IArrayField<IAlignmentGuide> TemplateGuidelines { get; }
    public IURL ChordChart
    {
        get => GetEntity<IURL>();
        set => SetEntity(value);
    }
    public ITransition Transition
    {
        get => GetEntity<ITransition>();
        set => SetEntity(value);
    }

    public PresentationSlide(bool enableCRDT) : base(enableCRDT)
    {
        // The name passed here is the one that PropNameToKey maps to template_guidelines__3.
        TemplateGuidelines = CreateArray<IAlignmentGuide>(nameof(TemplateGuidelines));
    }
    /// <summary>
    /// Key suffixes run from 1 to 5 in declaration order; for example, Notes maps to "notes__2".
    /// </summary>
    protected override string PropNameToKey(string propName) => propName switch
    {
        nameof(BaseSlide) => "base_slide__1",
        nameof(Notes) => "notes__2",
        nameof(TemplateGuidelines) => "template_guidelines__3",
        nameof(ChordChart) => "chord_chart__4",
        nameof(Transition) => "transition__5",
        _ => throw new InvalidOperationException("Unknown property name")
    };
    /// <summary>
    /// Returns null rather than throwing, so a key not listed here matches no property: "notes__2"
    /// gives Notes, while "notes__9" gives null.
    /// </summary>
    protected override string? KeyToPropName(string key) => key switch
    {
        "base_slide__1" => nameof(BaseSlide),
        "notes__2" => nameof(Notes),
        "template_guidelines__3" => nameof(TemplateGuidelines),
        "chord_chart__4" => nameof(ChordChart),
        "transition__5" => nameof(Transition),
        _ => null
    };

    public class Types
    {
        internal class Notes : EntityBase, IPresentationSlide.Types.INotes
        {
            /// <summary>
            /// Declared nullable and read with GetBinary, so a missing or cleared value comes back
            /// as null rather than an empty array.
            /// </summary>
            public byte[]? RtfData
            {
                get => GetBinary();
                set => SetValue(value);
            }
            public IGraphics.Types.IText.Types.IAttributes Attributes
            {
                get => GetEntity<IGraphics.Types.IText.Types.IAttributes>();
                set => SetEntity(value);
            }

            public Notes(bool enableCRDT) : base(enableCRDT) { }
            /// <summary>
            /// Only RtfData and Attributes are accepted, and any other name throws
            /// InvalidOperationException.
            /// </summary>
            protected override string PropNameToKey(string propName) => propName switch
            {
                nameof(RtfData) => "rtf_data__1",
                nameof(Attributes) => "attributes__2",
                _ => throw new InvalidOperationException("Unknown property name")
            };
            protected override string? KeyToPropName(string key) => key switch
            {
                "rtf_data__1" => nameof(RtfData),
                "attributes__2" => nameof(Attributes),
                _ => null
            };
        }
    }
}
