/*
 * Keeps a closed Bezier path's fill link and a collection of data-link entities in step, in both
 * directions. HandleModelChanges rebuilds the entity side from the model: it deletes every
 * fill-type entry, releases the shared binding and, if the link is enabled, adds one entity built
 * by CreateAndRegisterLinkedObjectBinder. HandleEntityChanges goes the other way: the last
 * fill-type entry decides IsEnabled, and an entry not yet bound gets a fresh linked object from
 * CreateLinkedObjectAndRegisterBinder. Both directions share one DataLinkBinding, which is bound
 * to the entity and holds the per-type binder that pairs it with the linked object. The FillLink
 * instance adds undo-aware linked-object storage, display text, render equality, cloning and
 * serialization.
 */
using System;
using System.Linq;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Entity;
using Pro.Entity.Extensions;
using static Pro.Entity.ISlide.Types.IElement.Types;
using Pro.Entity.Collections;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.DO.Slide.Links
{
    /// <summary>
    /// A link of type Fill whose payload is one linked fill object; the static members translate
    /// between that object and data-link entities.
    /// </summary>
    public class FillLink : LinkBase
    {
        /// <summary>
        /// Backing field for LinkedObject; only written through SetValue so undo, event
        /// subscriptions and teardown stay consistent.
        /// </summary>
        private ILinkedFillObject? _linkedObject;

        /// <summary>
        /// Model-to-entity sync: the entity collection ends with at most one fill entry, matching
        /// the path's current FillLink.
        /// </summary>
        public static void HandleModelChanges(IEntityFactory entityFactory, BezierPath bezierPath, Pro.Entity.Collections.ICollection<IDataLink> entity, DataLinkBinding binding)
        {
            // Only closed paths carry a fill link, so any other path leaves the collection and the
            // binding untouched.
            if (bezierPath is not ClosedBezierPath closedBezierPath)
            {
                return;
            }
            
            // Remove existing FillLink entries
            for (int i = entity.Items.Count - 1; i >= 0; i--)
            {
                // Iterates from the end so RemoveAt does not shift entries not yet visited; for
                // [fill, other, fill] it removes index 2, then index 0, leaving [other].
                if (IsFillLink(entity.Items[i].PropertyType.Value))
                    entity.RemoveAt(i);
            }
            
            // Drops the previous binding and its held binders before a new entity is created, so
            // the old entry's binders are not kept alongside the new one.
            binding.Release();

            // A disabled link leaves the collection with no fill entry at all.
            if (closedBezierPath.FillLink.IsEnabled)
            {
                // Create new FillLink entity inside the entity collection and register the binding
                var newEntry = CreateAndRegisterLinkedObjectBinder(entityFactory, closedBezierPath.FillLink.LinkedObject, binding);
                // Null comes back when the linked object is null or of an unhandled type; then
                // nothing is added and the binding stays released.
                if (newEntry != null)
                    entity.Add(newEntry);
            }
        }

        /// <summary>
        /// Entity-to-model sync: the presence of a fill-type entry turns the link on or off, and a
        /// newly seen entry replaces the linked object.
        /// </summary>
        public static void HandleEntityChanges(BezierPath bezierPath, Pro.Entity.Collections.ICollection<IDataLink> entity, DataLinkBinding binding)
        {
            if (bezierPath is not ClosedBezierPath closedBezierPath)
            {
                return;
            }
            
            // look for a FillLink entity inside the entity
            var newEntity = entity.Items.LastOrDefault(d => IsFillLink(d.PropertyType.Value));
            
            // If several fill entries exist, LastOrDefault makes the last one win.
            closedBezierPath.FillLink.IsEnabled = newEntity != null;
            
            // With no fill entry, the link is disabled and any held binders are released.
            if (newEntity == null)
            {
                // release any binders we still have active
                binding.Release();
                return;
            }
            
            // If we don't already track the entity with a binding, create one and update
            // our linked fill model
            if (!binding.IsBoundTo(newEntity))
            {
                // bind the new DataLink entity and create a new linked object
                binding.Bind(newEntity);
                // Binding happens before the object is built so the binder created inside is held
                // under this entity; an unhandled type yields null, which clears LinkedObject.
                closedBezierPath.FillLink.LinkedObject = CreateLinkedObjectAndRegisterBinder(newEntity, binding);
            }
        }

        /// <summary>
        /// The ten property types accepted here are exactly the cases handled by both switch
        /// methods below, so anything classed as a fill link can be converted.
        /// </summary>
        public static bool IsFillLink(IDataLink.Types.IPropertyType propertyType)
        {
            return propertyType is
                IDataLink.Types.IPropertyType.ICaptureStatusColor or
                IDataLink.Types.IPropertyType.IChordChart or
                IDataLink.Types.IPropertyType.IAlternateFill or
                IDataLink.Types.IPropertyType.IGroupColor or
                IDataLink.Types.IPropertyType.IOutputScreen or
                IDataLink.Types.IPropertyType.IPcoLive or
                IDataLink.Types.IPropertyType.IPlaybackMarkerColor or
                IDataLink.Types.IPropertyType.ISlideImage or
                IDataLink.Types.IPropertyType.ISlideLabelColor or
                IDataLink.Types.IPropertyType.ITimecodeStatus;
        }
        
        /// <summary>
        /// Builds a linked object from an existing entity; InitializeLeftFromRight copies the
        /// entity's current values into the new object before it is returned.
        /// </summary>
        private static ILinkedFillObject? CreateLinkedObjectAndRegisterBinder(IDataLink fillLink, DataLinkBinding binding)
        {
            switch (fillLink.PropertyType.Value)
            {
                // Capture status, chord chart and timecode status carry no settings, so they get
                // an object with no binder.
                case IDataLink.Types.IPropertyType.ICaptureStatusColor _:
                    return new CaptureStatusColorLinkedObject();
                
                case IDataLink.Types.IPropertyType.IChordChart _:
                    return new ChordChartLinkedObject();
                
                // Types with settings bind the object to the property's Value, and the binding
                // holds the binder so it is released together with the entity binding.
                case IDataLink.Types.IPropertyType.IAlternateFill propertyType:
                    var elementLinkedFill = new ElementLinkedFillObject();
                    var fillBinder = ElementLinkedFillObject.CreateBinder(elementLinkedFill, propertyType.Value);
                    binding.Hold(fillBinder);
                    fillBinder.InitializeLeftFromRight();
                    return elementLinkedFill;
                
                case IDataLink.Types.IPropertyType.IGroupColor groupColor:
                    var groupLinkedFill = new GroupColorLinkedObject();
                    var groupBinder = GroupColorLinkedObject.CreateBinder(groupLinkedFill, groupColor.Value);
                    binding.Hold(groupBinder);
                    groupBinder.InitializeLeftFromRight();
                    return groupLinkedFill;
                
                case IDataLink.Types.IPropertyType.IOutputScreen outputScreen:
                    var outputScreenLinkedFill = new OutputScreenLinkedObject(null);
                    var outputScreenBinder = OutputScreenLinkedObject.CreateBinder(outputScreenLinkedFill, outputScreen.Value);
                    binding.Hold(outputScreenBinder);
                    outputScreenBinder.InitializeLeftFromRight();
                    return outputScreenLinkedFill;
                
                case IDataLink.Types.IPropertyType.IPcoLive pcoLive:
                    var pcoLinkedFill = new PCOLiveLinkedObject();
                    var pcoBinder = PCOLiveLinkedObject.CreateBinder(pcoLinkedFill, pcoLive.Value);
                    binding.Hold(pcoBinder);
                    pcoBinder.InitializeLeftFromRight();
                    return pcoLinkedFill;
                
                case IDataLink.Types.IPropertyType.IPlaybackMarkerColor pmc:
                    var pmcLinkedFill = new PlaybackMarkerColorLinkedObject();
                    var pmcBinder = PlaybackMarkerColorLinkedObject.CreateBinder(pmcLinkedFill, pmc.Value);
                    binding.Hold(pmcBinder);
                    pmcBinder.InitializeLeftFromRight();
                    return pmcLinkedFill;
                
                case IDataLink.Types.IPropertyType.ISlideImage slideImage:
                    var slideImageLinkedFill = new SlideImageLinkedObject();
                    var slideImageBinder = SlideImageLinkedObject.CreateBinder(slideImageLinkedFill, slideImage.Value);
                    binding.Hold(slideImageBinder);
                    slideImageBinder.InitializeLeftFromRight();
                    return slideImageLinkedFill;
                
                case IDataLink.Types.IPropertyType.ISlideLabelColor label:
                    var labelLinkedFill = new SlideLabelColorLinkedObject();
                    var labelBinder = SlideLabelColorLinkedObject.CreateBinder(labelLinkedFill, label.Value);
                    binding.Hold(labelBinder);
                    labelBinder.InitializeLeftFromRight();
                    return labelLinkedFill;
                
                case IDataLink.Types.IPropertyType.ITimecodeStatus _:
                    return new TimecodeStatusColorLinkedObject();
                
                default:
                    // unable to handle unknown link types
                    return null;
            }
        }

        /// <summary>
        /// Reverse of the method above: builds a new entity for a linked object, with
        /// InitializeRightFromLeft copying the object's values into the fresh property.
        /// </summary>
        private static IDataLink? CreateAndRegisterLinkedObjectBinder(IEntityFactory entityFactory, ILinkedFillObject? linkedFillObject, DataLinkBinding binding)
        {
            IDataLink.Types.IPropertyType? propertyType = null;
            IDisposable? objectBinding = null;
            
            // A null object matches no case, so propertyType stays null and the method returns
            // null without touching the binding.
            switch (linkedFillObject)
            {
                case CaptureStatusColorLinkedObject _:
                    propertyType = entityFactory.Create<IDataLink.Types.IPropertyType.ICaptureStatusColor>();
                    break;
                
                case ChordChartLinkedObject _:
                    propertyType = entityFactory.Create<IDataLink.Types.IPropertyType.IChordChart>();
                    break;
                
                case ElementLinkedFillObject elementLinkedFillObject:
                    var fillColor = entityFactory.Create<IDataLink.Types.IPropertyType.IAlternateFill>();
                    var fillBinder = ElementLinkedFillObject.CreateBinder(elementLinkedFillObject, fillColor.Value);
                    fillBinder.InitializeRightFromLeft();
                    propertyType = fillColor;
                    objectBinding = fillBinder;
                    break;
                
                case GroupColorLinkedObject groupColorLinkedObject:
                    var groupPropertyColor = entityFactory.Create<IDataLink.Types.IPropertyType.IGroupColor>();
                    var groupBinder = GroupColorLinkedObject.CreateBinder(groupColorLinkedObject, groupPropertyColor.Value);
                    groupBinder.InitializeRightFromLeft();
                    propertyType = groupPropertyColor;
                    objectBinding = groupBinder;
                    break;
                
                case OutputScreenLinkedObject outputScreenLinkedObject:
                    var outputScreen = entityFactory.Create<IDataLink.Types.IPropertyType.IOutputScreen>();
                    var outputBinder = OutputScreenLinkedObject.CreateBinder(outputScreenLinkedObject, outputScreen.Value);
                    outputBinder.InitializeRightFromLeft();
                    propertyType = outputScreen;
                    objectBinding = outputBinder;
                    break;
                
                case PCOLiveLinkedObject pcoLiveLinkedObject:
                    var pcoLive = entityFactory.Create<IDataLink.Types.IPropertyType.IPcoLive>();
                    var pcoBinder = PCOLiveLinkedObject.CreateBinder(pcoLiveLinkedObject, pcoLive.Value);
                    pcoBinder.InitializeRightFromLeft();
                    propertyType = pcoLive;
                    objectBinding = pcoBinder;
                    break;
                
                case PlaybackMarkerColorLinkedObject playbackMarkerColorLinkedObject:
                    var pmc = entityFactory.Create<IDataLink.Types.IPropertyType.IPlaybackMarkerColor>();
                    var pmcBinder = PlaybackMarkerColorLinkedObject.CreateBinder(playbackMarkerColorLinkedObject, pmc.Value);
                    pmcBinder.InitializeRightFromLeft();
                    propertyType = pmc;
                    objectBinding = pmcBinder;
                    break;
                
                case SlideImageLinkedObject slideImageLinkedObject:
                    var slideImage = entityFactory.Create<IDataLink.Types.IPropertyType.ISlideImage>();
                    var slideImageBinder = SlideImageLinkedObject.CreateBinder(slideImageLinkedObject, slideImage.Value);
                    slideImageBinder.InitializeRightFromLeft();
                    propertyType = slideImage;
                    objectBinding = slideImageBinder;
                    break;
                
                case SlideLabelColorLinkedObject slideLabelColorLinkedObject:
                    var labelColor = entityFactory.Create<IDataLink.Types.IPropertyType.ISlideLabelColor>();
                    var labelBinder = SlideLabelColorLinkedObject.CreateBinder(slideLabelColorLinkedObject, labelColor.Value);
                    labelBinder.InitializeRightFromLeft();
                    propertyType = labelColor;
                    objectBinding = labelBinder;
                    break;
                
                case TimecodeStatusColorLinkedObject _:
                    propertyType = entityFactory.Create<IDataLink.Types.IPropertyType.ITimecodeStatus>();
                    break;
            }

            if (propertyType != null)
            {
                // The entity is created only after the property type is known, receives that type,
                // and is then bound.
                var fillLink = entityFactory.Create<IDataLink>();
                fillLink.PropertyType.Set(propertyType);
                
                binding.Bind(fillLink);
                
                // Only types with settings have a binder to hold; the three without one are bound
                // with nothing extra.
                if (objectBinding != null)
                {
                    binding.Hold(objectBinding);
                }
                
                return fillLink;
            }
            
            return null;
        }
        
        /// <summary>
        /// Identifies this link as the fill kind to code that switches on LinkType.
        /// </summary>
        public override LinkType LinkType => LinkType.Fill;

        /// <summary>
        /// Returns null when the link is disabled or has no object.
        /// </summary>
        public override string? DisplayText
        {
            get
            {
                // Checked first so an element fill that has no element yet shows the unconfigured
                // label instead of the generic one.
                if (IsEnabled && LinkedObject is ElementLinkedFillObject { Element: null })
                {
                    return LocalizedStrings.Get("EDITOR_SHAPE_FILL_LINK_UNCONFIGURED_label");
                }
                if (LinkedObject is { } && IsEnabled)
                {
                    // The generic label embeds the linked object's own display text.
                    return LocalizedStrings.Get("EDITOR_SHAPE_FILL_LINK_label", LinkedObject.DisplayText);
                }
                return null;
            }
        }
        
        public ILinkedFillObject? LinkedObject
        {
            get => _linkedObject;
            // SetValue supplies the old and new values to the callback, where every side effect
            // runs inside one undo commit.
            set => SetValue(nameof(LinkedObject), ref _linkedObject, value, (o, n) =>
            {
                // Both calls use ?. so the setter also works when no undo stack is attached.
                UndoStack?.BeginCommit(UndoActionTypes.LinkFillObject.ToAction());
                UndoStack?.Commit(this, nameof(LinkedObject), o, n);
                
                // The outgoing object stops notifying this link and is torn down, so it no longer
                // reacts after being replaced.
                if (o != null)
                {
                    o.PropertyChanged -= LinkedObjectPropertyChanged;
                    o.Teardown();
                }
                if (n != null) 
                {
                    n.PropertyChanged += LinkedObjectPropertyChanged;
                    // The new object shares this link's undo stack so its own edits join the same
                    // history.
                    n.UndoStack = UndoStack;
                    // Assigning an object enables the link; assigning null leaves IsEnabled as it
                    // was.
                    IsEnabled = true;
                }
                // We always update the link because nested properties can change
                OnLinkObjectUpdated();

                // Closes the commit begun above, after the update notification.
                UndoStack?.EndCommit();
            });
        }

        #region IRenderEquatable

        /// <summary>
        /// With no linked object, the fallback compares references, so two links match only if the
        /// other's object is null too.
        /// </summary>
        public override bool RenderEquals(ILink? other)
        {
            return base.RenderEquals(other) &&
                other is FillLink otherLink &&
                (LinkedObject?.RenderEquals(otherLink.LinkedObject) ?? LinkedObject == otherLink.LinkedObject);
        }

        /// <summary>
        /// Hashes the linked object together with the base values, so it stays consistent with
        /// RenderEquals.
        /// </summary>
        public override int GetRenderHashCode()
        {
            return RenderHashCodeHelper.GenerateHashCode(base.GetRenderHashCode(),
                LinkedObject
            );
        }

        #endregion
        
        /// <summary>
        /// The cloned object is assigned through the setter, so the clone subscribes to it;
        /// CopyProperties then copies the base properties.
        /// </summary>
        public override ILink Clone()
        {
            var clone = new FillLink
            {
                LinkedObject = LinkedObject?.Clone()
            };
            CopyProperties(clone);
            return clone;
        }

        /// <summary>
        /// Without a linked object this returns an empty DataLink; otherwise the object fills in
        /// its own fields.
        /// </summary>
        public override DataLink Serialize()
        {
            var link = new DataLink();
            LinkedObject?.Serialize(link);
            return link;
        }

        /// <summary>
        /// Keeps the linked object's undo stack aligned with this link whenever the link's stack
        /// changes.
        /// </summary>
        protected override void OnUndoStackChanged(UndoStack? undoStack)
        {
            if (LinkedObject != null)
            {
                LinkedObject.UndoStack = undoStack;
            }
        }

        /// <summary>
        /// Any property change inside the linked object counts as a change to the link itself.
        /// </summary>
        private void LinkedObjectPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnLinkObjectUpdated();
        }
    }
}
