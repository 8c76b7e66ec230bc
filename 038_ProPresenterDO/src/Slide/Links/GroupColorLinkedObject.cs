/*
 * Paints an element with the label color of a slide group chosen by GroupSource: the current
 * slide's group, the next slide's group, or the next group in the arrangement. CreateBinder keeps
 * GroupSource in step with an entity's group-source value in both directions. Local changes push a
 * converted value to the entity, and entity changes come back through SetValue with undo recording
 * turned off. Setting the property directly records an undo entry. Render equality, hashing,
 * cloning and proto serialization all depend on GroupSource alone.
 */
using System;
using System.Windows.Media;
using Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types;
using Pro.Common.ObjectBinding;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Slide.Types;
using ProPresenter.DO.Slide.Types.CueGroup;
using Pro.SerializationInterop.RVProtoData;
using Color = System.Windows.Media.Color;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types;
using Pro.DO.Utility;
using System.Reactive;
using System.Reactive.Linq;
using System.ComponentModel;
using Pro.Common.Components.Reversibility;
using Pro.Common.Utility;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Utility.Geometry;
using ProPresenter.DO.Media;
using ProPresenter.DO.UI.Converters;
using ProPresenter.DO.Utility.Geometry.Representations;
using ProPresenter.DO.OutputConfiguration;
using Pro.Localization;

namespace ProPresenter.DO.Slide.Links
{
    public class GroupColorLinkedObject : LinkedFillObjectBase
    {
        public const string GroupSourcePropertyName = "GroupSource";

        private GroupSourceType _groupSource = new GroupSourceType();

        public static ObjectBinder<GroupColorLinkedObject, Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IGroupColor> CreateBinder(GroupColorLinkedObject left, Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IGroupColor right)
        {
            var binder = new ObjectBinder<GroupColorLinkedObject, Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IGroupColor>(left, right);

            // The entity-to-local direction passes isReversible false to OnGroupSourceChanged, so
            // syncs from the entity never reach the undo stack; only the public setter passes
            // true.
            binder.Bind<PropertyChangedEventArgs, Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.GroupSourceType>(
                l => l.WhenPropertyChanges(GroupSourcePropertyName),
                r => r.GroupSource.WhenValueChanges,
                (l, r) =>
                {
                    // The local enum is converted to the entity's own GroupSourceType before being
                    // set.
                    r.GroupSource.Set(l.GroupSource.ToEntityGroupSource());
                },
                (r, l) => l.SetValue(GroupSourcePropertyName, ref l._groupSource, r.GroupSource.Value.ToGroupSourceType(), (o, n) => l.OnGroupSourceChanged(o, n, false)));

            return binder;
        }

        public override LinkedFillType LinkedFillType => LinkedFillType.GroupColor;

        /// <summary>
        /// Assigning here records an undo entry through OnGroupSourceChanged with isReversible
        /// true.
        /// </summary>
        public GroupSourceType GroupSource { get => _groupSource; set => SetValue(GroupSourcePropertyName, ref _groupSource, value, (o, n) => OnGroupSourceChanged(o, n, true)); }

        public override string DisplayText => $"{LinkedFillType.Get()} - {GroupSource.Get()}";

        public GroupColorLinkedObject()
        {
        }

        /// <summary>
        /// Assigns the field directly, so construction raises no change notification and records no
        /// undo entry.
        /// </summary>
        public GroupColorLinkedObject(GroupSourceType groupSource)
        {
            _groupSource = groupSource;
        }

        private void OnGroupSourceChanged(GroupSourceType o, GroupSourceType n, bool isReversible)
        {
            if (isReversible)
            {
                // With no UndoStack nothing is recorded; otherwise the old and new values are
                // committed under the property name so the change can be reverted.
                UndoStack?.Commit(
                    UndoActionTypes.LinkGroupColor.ToAction(dataHoldsExactState: false),
                    this,
                    GroupSourcePropertyName,
                    o,
                    n);
            }
        }

        public override bool RenderEquals([NotNullWhen(true)] ILinkedFillObject? other)
        {
            // Only GroupSource is compared, so any two group-color links with the same source
            // count as rendering identically.
            return other is GroupColorLinkedObject l
                && GroupSource == l.GroupSource;
        }

        public override int GetRenderHashCode()
        {
            // Hashes the same single value RenderEquals compares, keeping the two consistent.
            return GroupSource.GetHashCode();
        }

        public override IFill GetFill(ILinkData linkData)
        {
            // When the group, its label or linkData is missing, GetGroupColor returns null and the
            // fill becomes fully transparent.
            return new SolidColorFill()
            {
                Color = GetGroupColor(linkData) ?? Colors.Transparent,
            };
        }

        public override ILinkedFillObject Clone()
        {
            // Passes the backing field to the plain constructor, so the clone starts with no undo
            // history or notifications.
            return new GroupColorLinkedObject(_groupSource);
        }

        public override void Serialize(DataLink dataLink)
        {
            dataLink.GroupColor = new DataLink.Types.GroupColor()
            {
                GroupSource = GroupSource.ToProtoGroupSource()
            };
        }

        public static GroupColorLinkedObject Deserialize(DataLink.Types.GroupColor protoGroupName)
        {
            return new GroupColorLinkedObject(protoGroupName.GroupSource.ToGroupSourceType());
        }

        /// <summary>
        /// Each step is null-conditional, so a null linkData or a slide without a group yields null
        /// rather than throwing.
        /// </summary>
        private Color? GetGroupColor(ILinkData linkData)
        {
            switch (GroupSource)
            {
                case GroupSourceType.CurrentSlide:
                    return linkData?.GroupInformation?.CurrentSlideGroup?.Label?.Color;
                case GroupSourceType.NextSlide:
                    return linkData?.GroupInformation?.NextSlideGroup?.Label?.Color;
                case GroupSourceType.NextGroup:
                    return linkData?.GroupInformation?.NextArrangementGroup?.Label?.Color;
            }

            // Any GroupSourceType value other than the three handled above throws, and GetFill
            // throws with it.
            throw new NotSupportedException();
        }
    }
}
