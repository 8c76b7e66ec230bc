/*
 * Links a fill to another slide element (a ClosedBezierPath) and supplies that element's fill on
 * request. It remembers the target by ID and name so the target can be found again after loading:
 * Deserialize matches these against candidate elements to set Element. Assigning Element commits
 * an undo step and moves event subscriptions from the old element to the new one. Changes to the
 * target's fill, its fill's visuals or its fill link are all re-raised as a change of Element.
 * CreateBinder keeps Element and an IAlternateElementFill's UUID and name in step in both
 * directions.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types;
using Pro.Entity.ISlide.Types.IScene;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Slide;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.DO.Slide.Links
{
    public class ElementLinkedFillObject : LinkedFillObjectBase
    {
        public static ObjectBinder<ElementLinkedFillObject, IAlternateElementFill> CreateBinder(
            ElementLinkedFillObject left,
            IAlternateElementFill right
        )
        {
            ObjectBinder<ElementLinkedFillObject, IAlternateElementFill> binder = new(left, right);
            // Left to right runs on each Element change. Right to left runs when either the UUID
            // or the name changes, and it only copies them into ElementID and ElementName without
            // resolving Element.
            binder.Bind(
                l => l.WhenPropertyChanges(nameof(Element)),
                r =>
                    Observable.Merge(
                        r.OtherElementUuid.WhenValueChanges.ToUnit(),
                        r.OtherElementName.WhenValueChanges.ToUnit()
                    ),
                (l, r) =>
                {
                    // A null Element writes null to both the UUID and the name.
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

        public override LinkedFillType LinkedFillType => LinkedFillType.Element;

        /// <summary>
        /// Depends on a resolved Element, not on the stored ID. A link holding only an ID and name,
        /// as after Clone or an unmatched Deserialize, stays invalid until Element is assigned.
        /// </summary>
        public override bool IsValid => Element is not null;

        /// <summary>
        /// Falls back to the stored name while no element is resolved.
        /// </summary>
        public override string DisplayText =>
            $"{LocalizedStrings.Get(LinkedFillType)} - {Element?.Name ?? ElementName}";

        public Guid ElementID { get; private set; } = default;
        public string? ElementName { get; private set; }

        private ClosedBezierPath? _element;
        public ClosedBezierPath? Element
        {
            get => _element;
            set => SetValue(nameof(Element), ref _element, value, OnElementChanged);
        }

        public ElementLinkedFillObject() { }

        public ElementLinkedFillObject(ClosedBezierPath element) => Element = element;

        /// <summary>
        /// Compares only the stored ID and name, not the Element reference or its fill.
        /// GetRenderHashCode hashes the same two fields so that equal links hash equally.
        /// </summary>
        public override bool RenderEquals(
            [NotNullWhen(true)] ILinkedFillObject? other
        ) =>
            other is ElementLinkedFillObject link
            && ElementID == link.ElementID
            && ElementName == link.ElementName;

        public override int GetRenderHashCode() =>
            RenderHashCodeHelper.GenerateHashCode(ElementID, ElementName);

        /// <summary>
        /// Null when no element is resolved or it has no fill; linkData is not consulted.
        /// </summary>
        public override ProPresenter.DO.Slide.Custom.Elements.IFill? GetFill(ILinkData linkData) =>
            Element?.Fill?.Clone();

        /// <summary>
        /// Copies only the ID and name, so the copy has a null Element and reports IsValid false.
        /// </summary>
        public override ILinkedFillObject Clone() =>
            new ElementLinkedFillObject
            {
                ElementID = ElementID,
                ElementName = ElementName
            };

        /// <summary>
        /// The live element's ID and name win over the stored ones; a missing name is written as an
        /// empty string.
        /// </summary>
        public override void Serialize(DataLink dataLink) =>
            dataLink.AlternateFill = new DataLink.Types.AlternateElementFill
            {
                OtherElementUuid = (Element?.ID ?? ElementID).ToUUID(),
                OtherElementName = Element?.Name ?? ElementName ?? string.Empty
            };

        public static ElementLinkedFillObject Deserialize(
            DataLink.Types.AlternateElementFill? protoElementLink,
            IEnumerable<ClosedBezierPath>? otherElements
        )
        {
            ElementLinkedFillObject link =
                new ()
                {
                    ElementID = protoElementLink?.OtherElementUuid?.ToGuid() ?? default,
                    ElementName = protoElementLink?.OtherElementName
                };
            // Assigning Element runs OnElementChanged, which overwrites ElementID and ElementName
            // with the matched element's values. If no element matches, Element stays null.
            link.Element = otherElements
                               ?.FirstOrDefaultBy(e => e.ID == link.ElementID, e => e.Name == link.ElementName);
            return link;
        }

        private void OnElementChanged(ClosedBezierPath? oldValue, ClosedBezierPath? newValue)
        {
            // The undo step is committed before any handlers are moved.
            UndoStack?.Commit(UndoActionTypes.LinkElement.ToAction(), this, nameof(Element), oldValue, newValue);
            // Detaches from the old element so its fill changes stop raising notifications on this
            // link.
            if (oldValue is not null)
            {
                if (oldValue.Fill is not null)
                {
                    oldValue.Fill.VisualInvalidated -= Fill_VisualInvalidated;
                }
                oldValue.FillChanged -= Element_FillChanged;
                if (oldValue.FillLink is not null)
                {
                    oldValue.FillLink.LinkObjectUpdated -= Fill_VisualInvalidated;
                }
            }
            OnPropertyChanged(nameof(IsValid));
            if (newValue is not null)
            {
                // Copying the ID and name keeps Serialize, RenderEquals and DisplayText consistent
                // with the current target.
                ElementID = newValue.ID;
                ElementName = newValue.Name;
                if (newValue.Fill is not null)
                {
                    newValue.Fill.VisualInvalidated += Fill_VisualInvalidated;
                }
                newValue.FillChanged += Element_FillChanged;
                if (newValue.FillLink is not null)
                {
                    newValue.FillLink.LinkObjectUpdated += Fill_VisualInvalidated;
                }
            }
        }

        /// <summary>
        /// When the target swaps its fill, the VisualInvalidated handler moves from the old fill to
        /// the new one before the change is reported.
        /// </summary>
        private void Element_FillChanged(IFill? oldValue, IFill? newValue)
        {
            if (oldValue is not null)
            {
                oldValue.VisualInvalidated -= Fill_VisualInvalidated;
            }
            if (newValue is not null)
            {
                newValue.VisualInvalidated += Fill_VisualInvalidated;
            }
            OnPropertyChanged(nameof(Element));
        }

        /// <summary>
        /// Any visual change in the source fill is reported as an Element change, so listeners
        /// re-render.
        /// </summary>
        private void Fill_VisualInvalidated() => OnPropertyChanged(nameof(Element));
    }
}
