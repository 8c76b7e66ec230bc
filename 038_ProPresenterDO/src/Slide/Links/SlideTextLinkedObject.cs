/*
 * Supplies text taken from the current or the next slide in the link data: all of its text, its
 * notes, or the text of elements whose name matches ElementMatchPattern. TargetSourceMode picks
 * the slide and also sets the reported LinkedTextType. TextSourceMode picks the text. Every
 * property change records an undo entry under the single LinkSlideText action and signals a data
 * change. With notes as the source, PreserveNotesFormat makes GetFormattedText return a copy of
 * the notes document instead of the base formatting.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Utility;
using Pro.Localization;
using Pro.Text;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// Text linked to the current or next slide: its text, its notes, or the text of its elements
/// named ElementMatchPattern.
/// </summary>
public class SlideTextLinkedObject : LinkedTextObjectBase
{
    private SlideTargetSourceMode _targetSourceMode;
    private SlideTextSourceMode _textSourceMode;
    private bool _preserveNotesFormat;
    private string _elementMatchPattern;

    /// <summary>
    /// A null element name is stored as empty, so the pattern is never null.
    /// </summary>
    public SlideTextLinkedObject(SlideTargetSourceMode targetSourceMode, SlideTextSourceMode textSourceMode, bool preserveNotesFormat = false, string? elementName = "")
    {
        _targetSourceMode = targetSourceMode;
        _textSourceMode = textSourceMode;
        _preserveNotesFormat = preserveNotesFormat;
        _elementMatchPattern = elementName ?? string.Empty;
    }

    /// <summary>
    /// Any target mode other than Next reports as the current slide.
    /// </summary>
    public override LinkedTextType LinkedTextType => TargetSourceMode == SlideTargetSourceMode.Next ? LinkedTextType.NextSlide : LinkedTextType.CurrentSlide;
    public override string DisplayText => $"{LocalizedStrings.Get(LinkedTextType)} - {LocalizedStrings.Get(TextSourceMode)}";
    public override FormattingType FormattingType => FormattingType.None;

    public SlideTargetSourceMode TargetSourceMode
    {
        get => _targetSourceMode;
        set => SetValue(nameof(TargetSourceMode), ref _targetSourceMode, value, (o, n) => OnChanged(nameof(TargetSourceMode), o, n));
    }

    public SlideTextSourceMode TextSourceMode
    {
        get => _textSourceMode;
        set => SetValue(nameof(TextSourceMode), ref _textSourceMode, value, (o, n) => OnChanged(nameof(TextSourceMode), o, n));
    }

    public bool PreserveNotesFormat
    {
        get => _preserveNotesFormat;
        set => SetValue(nameof(PreserveNotesFormat), ref _preserveNotesFormat, value, (o, n) => OnChanged(nameof(PreserveNotesFormat), o, n));
    }

    public string ElementMatchPattern
    {
        get => _elementMatchPattern;
        // Null is turned into empty before SetValue, so assigning null and assigning empty are the
        // same change.
        set => SetValue(nameof(ElementMatchPattern), ref _elementMatchPattern, value ?? string.Empty, (o, n) => OnChanged(nameof(ElementMatchPattern), o, n));
    }

    private void OnChanged<T>(string propertyName, T o, T n)
    {
        UndoStack?.Commit(UndoActionTypes.LinkSlideText.ToAction(), this, propertyName, o, n);
        OnDataModified();
    }

    /// <summary>
    /// Returns null when the link data has no slide in the chosen position. Every text source then
    /// yields empty text.
    /// </summary>
    private SlideBase? GetSlide(ILinkData linkData) => TargetSourceMode == SlideTargetSourceMode.Next ? linkData.NextSlide : linkData.CurrentSlide;

    public override string GetText(ILinkData? linkData)
    {
        // Without link data, the localized link title serves as placeholder text.
        if (linkData == null)
            return LocalizedStrings.Get(LinkedTextType);

        var slide = GetSlide(linkData);
        return TextSourceMode switch
        {
            SlideTextSourceMode.Notes => slide?.Note?.AllText ?? string.Empty,
            SlideTextSourceMode.ElementMatch => string.Join(Environment.NewLine,
                (slide as CustomSlide)?.Elements.OfType<ClosedBezierPath>()
                    .Where(e => string.Equals(e.Name, ElementMatchPattern, StringComparison.OrdinalIgnoreCase))
                    .Select(e => e.Text?.AllText).NonNull() ?? []),
            _ => string.Join(Environment.NewLine, slide?.GetAllText() ?? []),
        };
    }

    /// <summary>With PreserveNotesFormat the notes keep their own formatting.</summary>
    public override TextDocument GetFormattedText(ILinkData linkData, TextDocument linkedText)
        => TextSourceMode == SlideTextSourceMode.Notes && PreserveNotesFormat && linkData != null && GetSlide(linkData)?.Note is { } note
            ? note.Clone()
            : base.GetFormattedText(linkData!, linkedText);

    /// <summary>
    /// All four settings take part in equality and in the hash.
    /// </summary>
    public override bool RenderEquals([NotNullWhen(true)] ILinkedTextObject? other)
        => other is SlideTextLinkedObject o && o.TargetSourceMode == TargetSourceMode && o.TextSourceMode == TextSourceMode
           && o.PreserveNotesFormat == PreserveNotesFormat && o.ElementMatchPattern == ElementMatchPattern;

    public override int GetRenderHashCode()
        => RenderHashCodeHelper.GenerateHashCode(TargetSourceMode, TextSourceMode, PreserveNotesFormat, ElementMatchPattern);

    public override ILinkedTextObject Clone() => new SlideTextLinkedObject(TargetSourceMode, TextSourceMode, PreserveNotesFormat, ElementMatchPattern);

    public override void Serialize(DataLink dataLink)
        => dataLink.SlideText = new DataLink.Types.SlideText
        {
            SourceSlide = TargetSourceMode.ToProtoSlideSourceType(),
            TextSource = TextSourceMode.ToProtoSlideTextSourceOption(),
            PreserveNotesFormat = PreserveNotesFormat,
            ElementName = ElementMatchPattern,
        };

    /// <summary>
    /// The stored element name passes through the constructor, so a null name is stored as empty.
    /// </summary>
    public static SlideTextLinkedObject Deserialize(DataLink.Types.SlideText proto)
        => new(proto.SourceSlide.ToSlideTargetSourceMode(), proto.TextSource.ToSlideTextSourceMode(), proto.PreserveNotesFormat, proto.ElementName);
}
