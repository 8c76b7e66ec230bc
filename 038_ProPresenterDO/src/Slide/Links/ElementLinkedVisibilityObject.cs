/*
 * Holds a visibility condition that points at another slide element by ID and name and tests it
 * with an ElementVisibilityCriteria. A link can be resolved, holding the element object, or
 * unresolved, holding only the stored ID and name, as after Deserialize or Clone. Assigning
 * Element refreshes the ID and name from the element. Equality, hashing and serialization use only
 * the ID, name and criterion, so they behave the same whether or not the link is resolved.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Localization;
using ProPresenter.DO.Slide.Custom.Elements;
using Rve = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// A visibility condition on another element of the slide: whether it has text. The element is
/// stored by ID and name and resolved against the slide's elements (ElementHelper).
/// </summary>
public class ElementLinkedVisibilityObject : LinkedNotifyPropertyChangedBase, ILinkedVisibilityObject
{
    private SlideElementBase? _element;
    private ElementVisibilityCriteria _criteria;
    private UndoStack? _undoStack;

    public ElementLinkedVisibilityObject() { }

    /// <summary>
    /// Goes through SetElement directly, so construction raises no property change or DataModified.
    /// </summary>
    public ElementLinkedVisibilityObject(SlideElementBase? element) => SetElement(element);

    public event Action? DataModified;

    public VisibilityLinkType Type => VisibilityLinkType.SlideObject;

    /// <summary>
    /// Prefers the live element's name, so a renamed element shows its new name before ElementName
    /// is refreshed.
    /// </summary>
    public string Content => Element?.Name ?? ElementName ?? string.Empty;

    public string DisplayText => $"{LocalizedStrings.Get(Type)} - {Content}";

    public UndoStack UndoStack
    {
        get => _undoStack!;
        set => _undoStack = value;
    }

    public Guid ElementID { get; private set; }

    public string? ElementName { get; private set; }

    public SlideElementBase? Element
    {
        get => _element;
        set
        {
            // Assigning the same instance is a no-op. A real change raises PropertyChanged and
            // DataModified but commits nothing to the undo stack.
            if (ReferenceEquals(_element, value))
                return;
            SetElement(value);
            OnPropertyChanged(nameof(Element));
            DataModified?.Invoke();
        }
    }

    public ElementVisibilityCriteria Criteria
    {
        get => _criteria;
        set => SetValue(nameof(Criteria), ref _criteria, value, (o, n) =>
        {
            // The criteria change is recorded only when an undo stack is set, then DataModified is
            // raised.
            _undoStack?.Commit(UndoActionTypes.VisibilityLinkChangeTimerCondition.ToAction(), this, nameof(Criteria), o, n);
            DataModified?.Invoke();
        });
    }

    /// <summary>An unresolved link (no element) keeps the ID and name it was stored with.</summary>
    private void SetElement(SlideElementBase? element)
    {
        _element = element;
        if (element != null)
        {
            ElementID = element.ID;
            ElementName = element.Name;
        }
    }

    public bool RenderEquals([NotNullWhen(true)] ILinkedVisibilityObject? other)
        => other is ElementLinkedVisibilityObject o && o.ElementID == ElementID && o.ElementName == ElementName && o.Criteria == Criteria;

    /// <summary>
    /// A null name hashes as an empty one. That keeps equal links hashing equal, because
    /// RenderEquals separates null from empty and never the reverse.
    /// </summary>
    public int GetRenderHashCode() => RenderHashCodeHelper.GenerateHashCode(ElementID, ElementName ?? string.Empty, Criteria);

    /// <summary>
    /// The clone is unresolved: it copies the ID, name and criterion, but not the element, the undo
    /// stack or the handlers.
    /// </summary>
    public ILinkedVisibilityObject Clone() => new ElementLinkedVisibilityObject { ElementID = ElementID, ElementName = ElementName, _criteria = _criteria };

    public void Serialize(Rve.VisibilityLink.Types.Condition protoVisibilityLinkCondition)
    {
        protoVisibilityLinkCondition.ElementVisibility = new Rve.VisibilityLink.Types.Condition.Types.ElementVisibility
        {
            OtherElementUuid = ElementID.ToUUID(),
            OtherElementName = ElementName ?? string.Empty,
            VisibilityCriterion = Criteria.ToProtoElementVisibilityCriterion(),
        };
    }

    /// <summary>
    /// A missing UUID becomes Guid.Empty. The element stays null until Element is assigned.
    /// </summary>
    public static ElementLinkedVisibilityObject Deserialize(Rve.VisibilityLink.Types.Condition.Types.ElementVisibility proto)
        => new()
        {
            ElementID = proto.OtherElementUuid?.ToGuid() ?? Guid.Empty,
            ElementName = proto.OtherElementName,
            _criteria = proto.VisibilityCriterion.ToElementVisibilityCriteria(),
        };
}
