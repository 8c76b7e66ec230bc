/*
 * Links a fill to another closed bezier path element, so that element's fill can be copied on
 * demand. It also keeps the target's ID and name, so the link can still be described and saved
 * while no element object is resolved. The element reference goes through SetElement, which can
 * record an undo entry and moves event subscriptions from the old element to the new one: its
 * fill, its fill-changed event and its fill link. Visual changes on the linked element's fill are
 * re-raised as a PropertyChanged for Element, which also drives the binder. Deserialize restores
 * ID and name first, then resolves the element from a list of candidates.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.DO.Slide.Links;

using IElement = Pro.Entity.ISlide.Types.IElement;

/// <summary>
///     A fill linked to a specific element, whose fill is inherited from that element
/// </summary>
public class ElementLinkedFillObject : LinkedFillObjectBase
{
    /// <summary>
    /// Resolved target element; null means unresolved, while ElementID and ElementName may still
    /// describe the intended target.
    /// </summary>
    private ClosedBezierPath? _element;

    // Backing field for re-entrancy prevention
    private bool _isRaisingElementChanged;

    #region Binding

    public static ObjectBinder<ElementLinkedFillObject, IElement.Types.IDataLink.Types.IAlternateElementFill>
        CreateBinder(
            ElementLinkedFillObject left,
            IElement.Types.IDataLink.Types.IAlternateElementFill right)
    {
        var binder =
            new ObjectBinder<ElementLinkedFillObject, IElement.Types.IDataLink.Types.IAlternateElementFill>(left, right);

        // Left to right fires on every Element change notification, including fill visual changes
        // re-raised by Fill_VisualInvalidated. Right to left fires when either the uuid or the
        // name changes and copies only the stored ID and name; it does not resolve Element.
        binder.Bind(
            l => l.WhenPropertyChanges(nameof(Element)),
            r => r.OtherElementUuid.WhenValueChanges.ToUnit().Merge(r.OtherElementName.WhenValueChanges.ToUnit()),
            (l, r) =>
            {
                r.OtherElementUuid.Set(l.Element?.ID);
                r.OtherElementName.Set(l.Element?.Name);
            },
            (r, l) =>
            {
                l.ElementID = r.OtherElementUuid.ToGuidOrEmpty();
                l.ElementName = r.OtherElementName.Value;
            }
        );

        return binder;
    }

    #endregion

    #region Properties

    public override LinkedFillType LinkedFillType => LinkedFillType.Element;

    /// <summary>
    /// Validity depends only on a resolved element, not on the stored ID.
    /// </summary>
    public override bool IsValid => Element != null;

    /// <summary>
    /// Falls back to the stored name when no element is resolved.
    /// </summary>
    public override string DisplayText => Pro.Localization.LocalizedStrings.Get(LinkedFillType) + " - " + (Element?.Name ?? ElementName);

    public Guid ElementID { get; private set; }
    public string? ElementName { get; private set; }

    public ClosedBezierPath? Element
    {
        get => _element;
        set => SetElement(value, true);
    }

    #endregion

    #region Initialisation

    public ElementLinkedFillObject()
    {
    }

    public ElementLinkedFillObject(ClosedBezierPath element) => Element = element;

    #endregion

    #region Comparison

    /// <summary>
    /// Compares only the stored ID and name, not the element reference or its current fill.
    /// </summary>
    public override bool RenderEquals([NotNullWhen(true)] ILinkedFillObject? other)
    {
        if (other is not ElementLinkedFillObject linkedFill)
            return false;

        return ElementID == linkedFill.ElementID
               && ElementName == linkedFill.ElementName ;
    }

    public override int GetRenderHashCode()
    {
        return RenderHashCodeHelper.GenerateHashCode(
            ElementID,
            ElementName
        );
    }

    #endregion

    #region Logic

    /// <summary>
    /// Null when there is no resolved element or it has no fill.
    /// </summary>
    public override IFill? GetFill(ILinkData linkData) => Element?.Fill?.Clone();

    #endregion

    #region Cloning

    /// <summary>
    /// Copies only ID and name; the clone has no Element and no subscriptions, so IsValid is false
    /// until it is resolved.
    /// </summary>
    public override ILinkedFillObject? Clone()
    {
        return new ElementLinkedFillObject
        {
            ElementID = ElementID,
            ElementName = ElementName
        };
    }

    #endregion

    #region Serialisation

    public override void Serialize(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink dataLink)
    {
        // The live element's ID and name take precedence over the stored values; a missing name is
        // written as an empty string.
        dataLink.AlternateFill = new Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.AlternateElementFill
        {
            OtherElementUuid = (Element?.ID ?? ElementID).ToUUID(),
            OtherElementName = Element?.Name ?? ElementName ?? string.Empty
        };
    }

    public static ElementLinkedFillObject Deserialize(
        Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.AlternateElementFill? protoElementLink,
        IEnumerable<ClosedBezierPath>? otherElements)
    {
        var link = new ElementLinkedFillObject
        {
            ElementID = protoElementLink?.OtherElementUuid?.ToGuid() ?? Guid.Empty,
            ElementName = protoElementLink?.OtherElementName,
        };

        // Runs after ID and name are set because the lookup predicates read them. Assigning
        // through Element uses the reversible path.
        link.Element = otherElements?.FirstOrDefaultBy(
            e => e.ID == link.ElementID,
            e => e.Name == link.ElementName
        );

        return link;
    }

    #endregion
    #region Internal setters

    /// <summary>
    /// isReversible false skips the undo commit; subscriptions and ElementID/ElementName updates
    /// happen either way.
    /// </summary>
    internal void SetElement(ClosedBezierPath? value, bool isReversible) =>
        SetValue(nameof(Element), ref _element, value, (o, n) => OnElementChanged(o, n, isReversible));

    #endregion
    #region Event handlers

    private void OnElementChanged(ClosedBezierPath? oldValue, ClosedBezierPath? newValue, bool isReversible)
    {
        if (isReversible)
        {
            UndoStack?.Commit(UndoActionTypes.LinkElement.ToAction(), this, nameof(Element), oldValue, newValue);
        }

        // Unsubscribe from old element's Fill changes
        if (oldValue != null)
        {
            // Element_FillChanged keeps the subscription on the element's current fill, so this is
            // the fill that was subscribed.
            if (oldValue.Fill != null)
            {
                oldValue.Fill.VisualInvalidated -= Fill_VisualInvalidated;
            }
            oldValue.FillChanged -= Element_FillChanged;

            if (oldValue.FillLink != null)
            {
                oldValue.FillLink.LinkObjectUpdated -= Fill_VisualInvalidated;
            }
        }

        OnPropertyChanged(nameof(IsValid));

        // Subscribe to new element's Fill changes
        if (newValue != null)
        {
            // Only a non-null element overwrites ID and name; clearing Element keeps the previous
            // values.
            ElementID = newValue.ID;
            ElementName = newValue.Name;

            if (newValue.Fill != null)
            {
                newValue.Fill.VisualInvalidated += Fill_VisualInvalidated;
            }
            newValue.FillChanged += Element_FillChanged;

            if (newValue.FillLink != null)
            {
                newValue.FillLink.LinkObjectUpdated += Fill_VisualInvalidated;
            }
        }
    }

    /// <summary>
    /// Moves the VisualInvalidated subscription to the replacement fill, then raises one
    /// notification for the change.
    /// </summary>
    private void Element_FillChanged(IFill? oldValue, IFill? newValue)
    {
        // Unsubscribe from old Fill
        if (oldValue != null)
        {
            oldValue.VisualInvalidated -= Fill_VisualInvalidated;
        }

        // Subscribe to new Fill
        if (newValue != null)
        {
            newValue.VisualInvalidated += Fill_VisualInvalidated;
        }

        // Fire property changed for new Fill
        Fill_VisualInvalidated();
    }

    private void Fill_VisualInvalidated()
    {
        // Stops re-entry when a PropertyChanged handler triggers another fill invalidation; the
        // finally block resets the flag even if a handler throws.
        if (_isRaisingElementChanged)
            return;

        _isRaisingElementChanged = true;

        try
        {
            // Fire PropertyChanged for ourselves (Element) when Fill changes
            OnPropertyChanged(nameof(Element));
        }
        finally
        {
            _isRaisingElementChanged = false;
        }
    }

    #endregion
}
