/*
 * Keeps a closed shape's text link in step with its list of stored data-link records, in both
 * directions. HandleModelChanges removes every text-kind record and, if the link is on, builds one
 * new record from LinkedObject through Write. HandleEntityChanges takes the last text-kind record,
 * turns the link on or off by whether one exists, and rebuilds LinkedObject through Hold only when
 * the binding is not already bound to that record. The DataLinkBinding holds the binders that tie
 * an object to its record. The LinkedObject setter subscribes to the object's events, hands it the
 * undo stack and records the change as one undo step.
 */
using System.ComponentModel;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Entity;
using Pro.Entity.Extensions;
using ProPresenter.DO.Slide.Custom.Elements;
using static Pro.Entity.ISlide.Types.IElement.Types;
using Pro.Localization;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// Text link of a closed shape: while enabled, the shape shows the text its linked object supplies
/// (a clock, a timer, another element's text, ...).
/// </summary>
public class TextLink : LinkBase
{
    /// <summary>
    /// Backing field for LinkedObject; while it holds an object, this link is subscribed to that
    /// object's PropertyChanged and VisualInvalidated.
    /// </summary>
    private ILinkedTextObject? _linkedObject;

    /// <summary>
    /// Model-to-records direction, as <see cref="FillLink.HandleModelChanges"/>: rebuilds the
    /// record list's text entry from the shape's TextLink.
    /// </summary>
    public static void HandleModelChanges(IEntityFactory entityFactory, BezierPath bezierPath, Pro.Entity.Collections.ICollection<IDataLink> entity, DataLinkBinding binding)
    {
        // Only closed paths carry a TextLink, so records of any other shape are left untouched.
        if (bezierPath is not ClosedBezierPath closedBezierPath)
        {
            return;
        }
        // Walks backwards so RemoveAt does not shift indices not yet visited: for [fill, text,
        // text], indices 2 and 1 go and the fill record stays.
        for (int i = entity.Items.Count - 1; i >= 0; i--)
        {
            if (IsTextLink(entity.Items[i].PropertyType.Value))
                entity.RemoveAt(i);
        }
        // Released even when no entry follows, so a disabled link or an object with no stored form
        // leaves no text record behind.
        binding.Release();
        if (closedBezierPath.TextLink.IsEnabled && CreateAndRegisterLinkedObjectBinder(entityFactory, closedBezierPath.TextLink.LinkedObject, binding) is { } newEntry)
        {
            entity.Add(newEntry);
        }
    }

    /// <summary>
    /// Records-to-model direction, as <see cref="FillLink.HandleEntityChanges"/>.
    /// </summary>
    public static void HandleEntityChanges(IEntityFactory entityFactory, BezierPath bezierPath, Pro.Entity.Collections.ICollection<IDataLink> entity, DataLinkBinding binding)
    {
        if (bezierPath is not ClosedBezierPath closedBezierPath)
        {
            return;
        }
        // If several text-kind records exist, the last one wins.
        var newEntity = entity.Items.LastOrDefault(d => IsTextLink(d.PropertyType.Value));
        // The link is on exactly when a text-kind record exists.
        closedBezierPath.TextLink.IsEnabled = newEntity != null;
        if (newEntity == null)
        {
            binding.Release();
            return;
        }
        // Rebuilding happens only for a record the binding is not bound to yet; an unchanged
        // record keeps the current object.
        if (!binding.IsBoundTo(newEntity))
        {
            binding.Bind(newEntity);
            // This goes through the LinkedObject setter, so the swap is one undo step and the new
            // object is subscribed and given the undo stack.
            closedBezierPath.TextLink.LinkedObject = CreateLinkedObjectAndRegisterBinder(entityFactory, newEntity, binding);
        }
    }

    /// <summary>
    /// These four kinds must match the cases of both switches below; a kind added here but not
    /// there yields no object or no record.
    /// </summary>
    public static bool IsTextLink(IDataLink.Types.IPropertyType propertyType)
    {
        return propertyType is
            IDataLink.Types.IPropertyType.IAlternateText or
            IDataLink.Types.IPropertyType.IAutoAdvanceTimeRemaining or
            IDataLink.Types.IPropertyType.ICaptureStatusText or
            IDataLink.Types.IPropertyType.IPresentation;
    }

    /// <summary>
    /// Builds the text object from a stored record and holds its binder on the binding.
    /// </summary>
    private static ILinkedTextObject? CreateLinkedObjectAndRegisterBinder(IEntityFactory entityFactory, IDataLink textLink, DataLinkBinding binding)
    {
        // IsTextLink has already filtered the record, so the default case is reached only by a
        // kind missing from this switch.
        switch (textLink.PropertyType.Value)
        {
            case IDataLink.Types.IPropertyType.IAlternateText alternateText:
                return Hold(new ElementTextLinkedObject(), alternateText.Value, ElementTextLinkedObject.CreateBinder, binding);
            case IDataLink.Types.IPropertyType.IAutoAdvanceTimeRemaining autoAdvance:
                return Hold(new AutoAdvanceLinkedObject(), autoAdvance.Value, (l, r) => AutoAdvanceLinkedObject.CreateBinder(entityFactory, l, r), binding);
            case IDataLink.Types.IPropertyType.ICaptureStatusText captureText:
                return Hold(new CaptureTextLinkedObject(), captureText.Value, (l, r) => CaptureTextLinkedObject.CreateBinder(entityFactory, l, r), binding);
            case IDataLink.Types.IPropertyType.IPresentation presentation:
                return Hold(new PresentationNameLinkedObject(), presentation.Value, PresentationNameLinkedObject.CreateBinder, binding);
            default:
                return null;
        }
    }

    /// <summary>
    /// The binder is kept on the binding before it copies the record's values into the new object
    /// (left from right), and the filled object is returned.
    /// </summary>
    private static TLeft Hold<TLeft, TRight>(TLeft left, TRight right, Func<TLeft, TRight, ObjectBinder<TLeft, TRight>> createBinder, DataLinkBinding binding)
    {
        var binder = createBinder(left, right);
        binding.Hold(binder);
        binder.InitializeLeftFromRight();
        return left;
    }

    /// <summary>
    /// Reverse of CreateLinkedObjectAndRegisterBinder: a new record filled from the text object,
    /// or null for a null object or one with no stored form.
    /// </summary>
    private static IDataLink? CreateAndRegisterLinkedObjectBinder(IEntityFactory entityFactory, ILinkedTextObject? linkedTextObject, DataLinkBinding binding)
    {
        IDataLink.Types.IPropertyType? propertyType = null;
        IDisposable? objectBinding = null;
        // Each case creates an empty property of its kind and lets Write fill it from the object.
        switch (linkedTextObject)
        {
            case ElementTextLinkedObject elementText:
                propertyType = Write(entityFactory.Create<IDataLink.Types.IPropertyType.IAlternateText>(), p => ElementTextLinkedObject.CreateBinder(elementText, p.Value), out objectBinding);
                break;
            case AutoAdvanceLinkedObject autoAdvance:
                propertyType = Write(entityFactory.Create<IDataLink.Types.IPropertyType.IAutoAdvanceTimeRemaining>(), p => AutoAdvanceLinkedObject.CreateBinder(entityFactory, autoAdvance, p.Value), out objectBinding);
                break;
            case CaptureTextLinkedObject captureText:
                propertyType = Write(entityFactory.Create<IDataLink.Types.IPropertyType.ICaptureStatusText>(), p => CaptureTextLinkedObject.CreateBinder(entityFactory, captureText, p.Value), out objectBinding);
                break;
            case PresentationNameLinkedObject presentation:
                propertyType = Write(entityFactory.Create<IDataLink.Types.IPropertyType.IPresentation>(), p => PresentationNameLinkedObject.CreateBinder(presentation, p.Value), out objectBinding);
                break;
        }
        // Any other type, such as TickerLinkedObject, matches no case and gets no record.
        if (propertyType == null)
        {
            return null;
        }
        var textLink = entityFactory.Create<IDataLink>();
        textLink.PropertyType.Set(propertyType);
        // Bound before the caller adds the entry, so HandleEntityChanges keeps the current object.
        binding.Bind(textLink);
        // Not null here, because every case that sets propertyType also sets objectBinding.
        binding.Hold(objectBinding!);
        return textLink;
    }

    /// <summary>
    /// Opposite of Hold: the binder fills the new stored property from the object (right from left)
    /// and is handed out for the caller to hold.
    /// </summary>
    private static TProperty Write<TProperty, TLeft, TRight>(TProperty propertyType, Func<TProperty, ObjectBinder<TLeft, TRight>> createBinder, out IDisposable objectBinding)
    {
        var binder = createBinder(propertyType);
        binder.InitializeRightFromLeft();
        objectBinding = binder;
        return propertyType;
    }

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
            // The commit of the old and new values and the event rewiring below form a single undo
            // step.
            UndoStack?.BeginCommit(UndoActionTypes.LinkTextObject.ToAction());
            UndoStack?.Commit(this, nameof(LinkedObject), o, n);

            // Unsubscribing the replaced object stops its changes from still updating this link.
            if (o != null)
            {
                o.PropertyChanged -= LinkedObjectPropertyChanged;
                o.VisualInvalidated -= OnVisualInvalidated;
            }
            if (n != null)
            {
                n.PropertyChanged += LinkedObjectPropertyChanged;
                n.VisualInvalidated += OnVisualInvalidated;
                // The new object shares this link's undo stack, so its own edits land on the same
                // stack.
                n.UndoStack = UndoStack;
                IsEnabled = true;
            }
            // Runs for a null value too, so clearing the object also refreshes the link.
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

    /// <summary>
    /// Built from the same parts RenderEquals compares: the base values and the linked object.
    /// </summary>
    public override int GetRenderHashCode()
        => RenderHashCodeHelper.GenerateHashCode(base.GetRenderHashCode(), LinkedObject);

    public override ILink Clone()
    {
        // Setting LinkedObject in the initializer runs the setter, which turns the clone's
        // IsEnabled on for a non-null object before CopyProperties runs.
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

    /// <summary>
    /// Passes a new stack on to the current object; an object set later gets it in the setter.
    /// </summary>
    protected override void OnUndoStackChanged(UndoStack? undoStack)
    {
        if (LinkedObject != null)
        {
            LinkedObject.UndoStack = undoStack;
        }
    }

    /// <summary>
    /// Any property change on the linked object is reported as a change of the link itself.
    /// </summary>
    private void LinkedObjectPropertyChanged(object? sender, PropertyChangedEventArgs e) => OnLinkObjectUpdated();
}
