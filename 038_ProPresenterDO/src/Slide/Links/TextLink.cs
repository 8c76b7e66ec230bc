using System.ComponentModel;
using Pro.Common.Components.Reversibility;
using Pro.Localization;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// Text link of a closed shape: while enabled, the shape shows the text its linked object supplies
/// (a clock, a timer, another element's text, ...).
/// </summary>
public class TextLink : LinkBase
{
    private ILinkedTextObject? _linkedObject;

    public override LinkType LinkType => LinkType.Text;

    public override string? DisplayText
    {
        get
        {
            // An element text link with no element chosen is still enabled, so it gets its own
            // "unconfigured" label. A disabled link shows no text.
            if (IsEnabled && LinkedObject is ElementTextLinkedObject { Element: null })
            {
                return LocalizedStrings.Get("EDITOR_SHAPE_TEXT_LINK_UNCONFIGURED_label");
            }
            if (LinkedObject is { } && IsEnabled)
            {
                return LocalizedStrings.Get("EDITOR_SHAPE_TEXT_LINK_label", LinkedObject.DisplayText);
            }
            return null;
        }
    }

    public ILinkedTextObject? LinkedObject
    {
        get => _linkedObject;
        // The whole change is one undo step. Only a non-null object turns the link on.
        set => SetValue(nameof(LinkedObject), ref _linkedObject, value, (o, n) =>
        {
            UndoStack?.BeginCommit(UndoActionTypes.LinkTextObject.ToAction());
            UndoStack?.Commit(this, nameof(LinkedObject), o, n);

            if (o != null)
            {
                o.PropertyChanged -= LinkedObjectPropertyChanged;
                o.VisualInvalidated -= OnVisualInvalidated;
            }
            if (n != null)
            {
                n.PropertyChanged += LinkedObjectPropertyChanged;
                n.VisualInvalidated += OnVisualInvalidated;
                n.UndoStack = UndoStack;
                IsEnabled = true;
            }
            OnLinkObjectUpdated();

            UndoStack?.EndCommit();
        });
    }

    public override bool RenderEquals(ILink? other)
    {
        // With no linked object on this side, links are equal only if the other also has none.
        return base.RenderEquals(other) &&
            other is TextLink otherLink &&
            (LinkedObject?.RenderEquals(otherLink.LinkedObject) ?? LinkedObject == otherLink.LinkedObject);
    }

    public override int GetRenderHashCode()
        => RenderHashCodeHelper.GenerateHashCode(base.GetRenderHashCode(), LinkedObject);

    public override ILink Clone()
    {
        var clone = new TextLink
        {
            LinkedObject = LinkedObject?.Clone()
        };
        CopyProperties(clone);
        return clone;
    }

    public override DataLink Serialize()
    {
        var link = new DataLink();
        // With no linked object the result is an empty DataLink.
        LinkedObject?.Serialize(link);
        return link;
    }

    protected override void OnUndoStackChanged(UndoStack? undoStack)
    {
        if (LinkedObject != null)
        {
            LinkedObject.UndoStack = undoStack;
        }
    }

    private void LinkedObjectPropertyChanged(object? sender, PropertyChangedEventArgs e) => OnLinkObjectUpdated();
}
