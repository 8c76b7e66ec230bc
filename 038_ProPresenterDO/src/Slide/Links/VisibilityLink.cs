using System.Linq;
using Pro.Common.Components.Reversibility;
using Pro.Entity;
using static Pro.Entity.ISlide.Types.IElement.Types;
using Pro.Localization;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;
using ProtoVisibilityCriterion = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.VisibilityCriterion;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// Shows an element only while its conditions hold: all of them, any of them or none of them, as
/// <see cref="Criterion"/> says.
/// </summary>
public class VisibilityLink : LinkBase
{
    private VisibilityCriterion _criterion;

    /// <summary>
    /// An element's own link, as every new element gets it: disabled, with no conditions.
    /// </summary>
    public VisibilityLink(bool isElementDefault) : this(new VisibilityConditionCollection())
    {
    }

    private VisibilityLink(VisibilityConditionCollection conditions)
    {
        Conditions = conditions;
        Conditions.DataModified += OnLinkObjectUpdated;
    }

    /// <summary>
    /// Model-to-records direction, as <see cref="FillLink.HandleModelChanges"/>: the record list
    /// holds one visibility entry while the element's link is enabled. The stored entry carries no
    /// conditions.
    /// </summary>
    public static void HandleModelChanges(IEntityFactory entityFactory, VisibilityLink? link, Pro.Entity.Collections.ICollection<IDataLink> entity)
    {
        var enabled = link?.IsEnabled == true;
        if (entity.Items.Any(d => d.PropertyType.Value is IDataLink.Types.IPropertyType.IVisibilityLink) == enabled)
        {
            return;
        }
        if (!enabled)
        {
            entity.RemoveAt(entity.Items.ToList().FindIndex(d => d.PropertyType.Value is IDataLink.Types.IPropertyType.IVisibilityLink));
            return;
        }
        var dataLink = entityFactory.Create<IDataLink>();
        dataLink.PropertyType.Set(entityFactory.Create<IDataLink.Types.IPropertyType.IVisibilityLink>());
        entity.Add(dataLink);
    }

    /// <summary>
    /// Records-to-model direction: a visibility entry enables the element's link.
    /// </summary>
    public static void HandleEntityChanges(VisibilityLink? link, Pro.Entity.Collections.ICollection<IDataLink> entity)
    {
        if (link is not null)
        {
            link.IsEnabled = entity.Items.Any(d => d.PropertyType.Value is IDataLink.Types.IPropertyType.IVisibilityLink);
        }
    }

    public override LinkType LinkType => LinkType.Visibility;

    public override string? DisplayText => IsEnabled
        ? LocalizedStrings.Get("EDITOR_SHAPE_VISIBILITY_LINK_label")
        : null;

    public VisibilityConditionCollection Conditions { get; }

    public VisibilityCriterion Criterion
    {
        get => _criterion;
        set => SetValue(nameof(Criterion), ref _criterion, value, (o, n) =>
        {
            OnLinkObjectUpdated();
            UndoStack?.Commit(UndoActionTypes.VisibilityLinkCriterion.ToAction(), this, nameof(Criterion), o, n);
        });
    }

    public override bool RenderEquals(ILink? other)
        => base.RenderEquals(other)
           && other is VisibilityLink link
           && _criterion == link._criterion
           && Conditions.Count == link.Conditions.Count
           && Conditions.Zip(link.Conditions).All(p => p.First.RenderEquals(p.Second));

    public override int GetRenderHashCode()
        => RenderHashCodeHelper.GenerateHashCode(base.GetRenderHashCode(), _criterion, Conditions.Select(c => c.GetRenderHashCode()).Sum());

    public override ILink Clone()
    {
        var clone = new VisibilityLink(new VisibilityConditionCollection(Conditions.Select(c => c.Clone())))
        {
            _criterion = _criterion
        };
        CopyProperties(clone);
        return clone;
    }

    public override DataLink Serialize()
    {
        var link = new DataLink
        {
            // Both enums have the members All, Any and None with the same values.
            VisibilityLink = new DataLink.Types.VisibilityLink { VisibilityCriterion = (ProtoVisibilityCriterion)_criterion }
        };
        link.VisibilityLink.Conditions.AddRange(Conditions.Select(c => c.Serialize()));
        return link;
    }

    protected override void OnUndoStackChanged(UndoStack? undoStack)
    {
        Conditions.UndoStack = undoStack;
    }
}
